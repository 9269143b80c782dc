/*
 * Displays one portal troop slot by switching among child state objects: a donated troop, empty,
 * locked, next unlock or waiting. Each Set method activates only the state object at its index
 * through SetIndex. It then fills the shared sprite, count label, locked label and tooltip as that
 * state needs.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

public class AlliPortalTroopSlot : MonoBehaviour, Symbolic
{
    /// <summary>
    /// State objects by index: 0 donated troop, 1 empty, 2 locked, 3 next unlock, 4 waiting.
    /// </summary>
    public List<GameObject> InternalStates;

    public UIScalingSprite InternalSprite;
    public UILabel InternalCount;
    public UILabel InternalLockedLbl;
    public CustomTextTooltipAnchor InternalTooltipAnchor;

    /// <summary>
    /// Shows a single donated troop without a count; a null donation falls back to the empty state.
    /// </summary>
    public void SetDonation(TroopDonationTO donation)
    {
        if (donation == null)
        {
            SetEmpty();
            return;
        }

        SetIndex(0);
        GameObjectUtils.SetActiveIfExists(InternalCount, false);

        TroopTemplate troop = Config.Shared.GetTroopById(donation.troopId);

        if (InternalSprite)
        {
            // Grayscale is cleared before loading so that a reused slot drops a previous spent
            // look; only a spent troop is grayed again.
            InternalSprite.CleanGrayscale();
            if (troop != null)
            {
                ResourceLoader.Instance.LoadInto(InternalSprite, troop.portrait, true);

                if (donation.spent)
                {
                    InternalSprite.Grayscale();
                }
            }
        }

        if (InternalTooltipAnchor && troop != null)
        {
            // The tooltip reads troop.level, so it is only set when the troop is found in config.
            Dictionary<string, string> tranVars = new Dictionary<string, string>()
            {
                { "troop", EntityConfigUtils.GetName(troop) },
                { "level", troop.level.AddCommasToNumber() },
                { "sender", donation.senderName }
            };
            string descr = Lang.Tran("alliportal-donatetooltip-desc", tranVars, "Donated by [sender]");
            // A spent troop gets the alternate description, which notes it was already used in
            // battle.
            if (donation.spent)
            {
                descr = Lang.Tran("alliportal-donatetooltip-sepnt", tranVars, "Donated by [sender].\nTroop already spent in battle.");
            }
            InternalTooltipAnchor.Set(
                Lang.Tran("alliportal-donatetooltip-title", tranVars, "[troop] (Level [level])"),
                descr
                );
        }
    }

    /// <summary>
    /// Shows a troop with a count label, as used by PopulateSlotsWithCounts; the tooltip gets a
    /// title but no description.
    /// </summary>
    public void SetDonationWithCount(TroopTemplate troop, int count)
    {
        if (troop == null)
        {
            SetEmpty();
            return;
        }

        SetIndex(0);

        if (InternalSprite)
        {
            ResourceLoader.Instance.LoadInto(InternalSprite, troop.portrait, true);
        }

        // The count label is turned on here because SetDonation hides it.
        GameObjectUtils.SetActiveIfExists(InternalCount, true);
        if (InternalCount)
        {
            InternalCount.text = count.AddCommasToNumber();
        }

        if (InternalTooltipAnchor)
        {
            Dictionary<string, string> tranVars = new Dictionary<string, string>()
            {
                { "troop", EntityConfigUtils.GetName(troop) },
                { "level", troop.level.AddCommasToNumber() }
            };
            InternalTooltipAnchor.Set(
                Lang.Tran("alliportal-donatetooltip-title", tranVars, "[troop] (Level [level])"),
                String.Empty
                );
        }
    }

    public void SetEmpty()
    {
        SetIndex(1);
    }

	public void SetLocked(bool dueToAlliance)
    {
        // Locked is always index 2
        SetIndex(2);

        if (InternalLockedLbl)
        {
            // dueToAlliance picks the portal project text; otherwise the text asks the user to
            // upgrade their own portal.
            if (dueToAlliance)
            {
                InternalLockedLbl.text = Lang.Tran("alliportal-lockedprj", "Upgrade Portal Project to Unlock");
            }
            else
            {
                InternalLockedLbl.text = Lang.Tran("alliportal-lockedself", "Upgrade Portal to Unlock");
            }
        }
    }

    public void SetNextUnLock()
    {
        // Next unlock is always index 3
        SetIndex(3);
    }

    public void SetWaiting()
    {
        // Waiting is always index 4
        SetIndex(4);
    }

    /// <summary>
    /// Null entries are skipped; an index beyond the list leaves every state inactive.
    /// </summary>
    private void SetIndex(int index)
    {
        for (int i = InternalStates.Count - 1; i >= 0; i--)
        {
            GameObject invokeObject = InternalStates[i];
            if (invokeObject)
            {
                invokeObject.SetActive(index == i);
            }
        }
    }
}
