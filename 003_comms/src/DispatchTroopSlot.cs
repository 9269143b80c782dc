/*
 * Represents one troop slot of a dispatch mission. It shows the class and level the slot requires,
 * accepts only matching troops, and switches state objects for empty, filled, all-filled and
 * in-progress. Setup wires the slot to its selector and to the shared list of sibling slots, and a
 * null selector disables it. Placing a troop updates this slot and every other enabled slot,
 * because the all-filled look depends on all of them.
 */
using System.Collections.Generic;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using System.Linq;
using UnityEngine;

public class DispatchTroopSlot : BaseTroopSlot
{
    [SerializeField]
    private PortraitPanelSymbol requiredClass;
    [SerializeField]
    private UILabel levelRequired;
    [SerializeField]
    private GameObject empty;
    [SerializeField]
    private GameObject hover;
    [SerializeField]
    private GameObject troopPresent;
    [SerializeField]
    private GameObject oneTroopPresent;
    [SerializeField]
    private GameObject allTroopsPresent;
    [SerializeField]
    private GameObject missionInProgress;
    [SerializeField]
    private GameObject troopContainer;
    [SerializeField]
    private GameObject disabled;
    public ButtonSymbol TapOnSlotButton;
    
    public TroopSelector troopSelector { get; private set; }

    /// <summary>
    /// Shared with the sibling slots, and must be set by Setup before SetTroop or
    /// AreAllTroopsSelected run.
    /// </summary>
    private List<DispatchTroopSlot> allSlots;
    
    /// <summary>
    /// Cleared whenever a troop is dropped by hand.
    /// </summary>
    public bool WasAuto = false;
    
    /// <summary>
    /// Read only by UpdateTroopStatus, so SetInProgress takes effect at the next status update
    /// rather than immediately.
    /// </summary>
    private bool inProgress;

    void Start()
    {
        
    }

    public void Setup(TroopSelector selector, List<DispatchTroopSlot> allSlots)
    {
        this.troopSelector = selector;
        this.allSlots = allSlots;
        // The component's enabled flag marks the slot as in use, and siblings skip disabled slots
        // both when refreshing and when checking whether all slots are filled.
        enabled = selector != null;
        GameObjectUtils.SetActiveIfExists(disabled, !enabled);
        
        if (selector != null)
        {
            DoSetup();
        }
        else
        {
            // With no selector, every state object is hidden and the hover fades out.
            DisableStates();
        }
    }

    void DoSetup()
    {
        var troops = Config.Shared.troops.AsEnumerable();
        if (requiredClass != null)
        {
            bool hasClass = troopSelector.troopClass != null;
            GameObjectUtils.SetActiveIfExists(requiredClass, hasClass);
            if (hasClass)
            {
                // Narrows the troops to the required class so that the max level below is taken
                // from eligible troops only.
                troops = troops.Where(t => t.upgradePath != null && t.upgradePath.troopClass == troopSelector.troopClass);
                requiredClass.SetTemplate(troopSelector.troopClass);
            }
        }
        if (levelRequired != null)
        {
            bool hasLevel = troopSelector.troopLevel != null;
            if (hasLevel)
            {
                var maxLevel = GetMaxLevel(troops);
                bool hasMinLevel = troopSelector.troopLevel.min > 0;
                // The label appears only when the range restricts something. With eligible troops
                // up to level 10: min 3 and max 10 shows the plus form with 3; min 0 and max 5
                // shows the up-to form; min 0 and max 10 hides the label.
                bool hasMaxLevel = troopSelector.troopLevel.max < maxLevel;
                GameObjectUtils.SetActiveIfExists(levelRequired, hasMinLevel || hasMaxLevel);
                if (hasMaxLevel)
                {
                    if (hasMinLevel)
                    {
                        levelRequired.text = Lang.Tran("require-level-number-to-number", new Dictionary<string, string> {
                            { "Min", StringUtils.AddCommasToNumber(troopSelector.troopLevel.min) },
                            { "Max", StringUtils.AddCommasToNumber(troopSelector.troopLevel.max) }
                        }, "Level [Min] to [Max]");
                    }
                    else
                    {
                        levelRequired.text = Lang.Tran("require-level-number-upto", "Level", StringUtils.AddCommasToNumber(troopSelector.troopLevel.max), "Level up to [Level]");
                    }
                }
                else if (hasMinLevel)
                {
                    levelRequired.text = Lang.Tran("require-level-number-plus", "Level", StringUtils.AddCommasToNumber(troopSelector.troopLevel.min), "Level [Level]+");
                }
            }
            
        }
        if (clampsController)
        {
            clampsController.SetClamps(false, false);
        }
        
        UpdateTroopStatus();
    }    
    
    bool HasTroop()
    {
        return TroopTemplate != null;
    }
    
    public void SetInProgress()
    {
        inProgress = true;
    }
    
    void DisableStates()
    {
        if (clampsController)
        {
            clampsController.SetClamps(true, false);
        }
        SetHovering(null);
        GameObjectUtils.SetActiveIfExists(empty, false);
        GameObjectUtils.SetActiveIfExists(troopPresent, false);
        GameObjectUtils.SetActiveIfExists(oneTroopPresent, false);
        GameObjectUtils.SetActiveIfExists(allTroopsPresent, false);
        GameObjectUtils.SetActiveIfExists(missionInProgress, false);
    }
    
    public override void SetTroop(TroopTemplate troop, bool manualDrop)
    {
        base.SetTroop(troop, manualDrop);
        UpdateTroopStatus();
        // Other enabled slots refresh too, because filling this slot can change whether all slots
        // are filled.
        foreach (var slot in allSlots.Where(s => s.enabled && s != this))
        {
            slot.UpdateTroopStatus();
        }
        if (manualDrop)
        {
            this.WasAuto = false;
        }
    }
    
    void UpdateTroopStatus()
    {
        bool hasTroop = HasTroop();
        
        // Resets every state object and the hover. It then turns on troopPresent when the slot is
        // filled, plus exactly one of in-progress, all-filled, one-filled or empty.
        DisableStates();
        if (clampsController)
        {
            clampsController.SetClamps(hasTroop, true);
        }
        GameObjectUtils.SetActiveIfExists(troopPresent, hasTroop);
        if (hasTroop)
        {
            if (inProgress)
            {
                GameObjectUtils.SetActiveIfExists(missionInProgress, true);
            }
            else if (AreAllTroopsSelected())
            {
                GameObjectUtils.SetActiveIfExists(allTroopsPresent, true);
            }
            else
            {
                GameObjectUtils.SetActiveIfExists(oneTroopPresent, true);
            }
        }
        else
        {
            GameObjectUtils.SetActiveIfExists(empty, true);
        }
        
    }
    
    bool AreAllTroopsSelected()
    {
        // Disabled slots are ignored, and with no enabled slots All yields true.
        return allSlots.Where(s => s.enabled).All(s=>s.HasTroop());
    }
    
    public override void SetHovering(TroopTemplate troopTemplate)
    {
        // A troop the slot cannot accept is treated as no troop, so the hover fades out rather
        // than in over half a second.
        if (!CanAccept(troopTemplate))
        {
            troopTemplate = null;
        }        
        TweenAlpha.Begin(hover, 0.5f, troopTemplate != null ? 1f : 0f);
    }    
    
    public override bool CanAccept(TroopTemplate troop)
    {
        return TroopUtils.Matches(this.troopSelector, troop);
    }
    
    static int GetMaxLevel(IEnumerable<TroopTemplate> availableTroops)
    {
        // Returns 0 for an empty sequence, so when the class filter leaves no troops hasMaxLevel
        // stays false for any non-negative max; levels 3, 7 and 5 give 7.
        int maxLevel = 0;
        foreach (var troop in availableTroops)
        {
            if (troop.level > maxLevel)
            {
                maxLevel = troop.level;
            }
        }
        return maxLevel;
    }    
}
