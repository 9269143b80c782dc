/*
 * Animates a storage upgrade's resource cap from its total before the upgrade to the player's
 * current total, and shows a description chosen by upgrade path. The current cap comes from the
 * profile. The earlier cap is worked out from it, because only the current total is read.
 */
using System;
using UnityEngine;
using com.torvinex.wolf.config;

public class UpgradedStorageDialog : UpgradedBuildingDialog
{
    private int thisTotalCap;
    [SerializeField] private UILabel description;
    [SerializeField] private UpgradePathInfo[] pathInfos;

    protected override void StartPopulation()
    {
        base.StartPopulation();

        thisTotalCap = Session.Instance.Profile.Resources.GetCap(thisTemplate.resourceStorageType);

        var prevValue = 0;
        if (previousTemplate != null)
        {
            // With a cap of 5000, a level that stores 2000 and a previous level that stored 1500,
            // the start value is 4500. With no previous template, the whole 2000 is taken off,
            // giving 3000.
            prevValue = thisTotalCap - (thisTemplate.resourceStorageAmount - previousTemplate.resourceStorageAmount);
        }
        else
        {
            prevValue = thisTotalCap - thisTemplate.resourceStorageAmount;
        }
        UpdatedValue = prevValue;

        if (description && pathInfos != null)
        {
            // Uses the first entry whose key matches this template's upgrade path. When nothing
            // matches, the label keeps its current text.
            var pathInfo = Array.Find(pathInfos, pi => pi.upgradePathKey == thisTemplate.entityTemplateTO.upgradePath);
            if (pathInfo != null)
            {
                description.text = Lang.Tran(pathInfo.textKey);
            }
        }
    }

    public override void OnAnimationMarker(int markIndex)
    {
        base.OnAnimationMarker(markIndex);

        if (markIndex == 1)
        {
            // Animates to the cap stored in StartPopulation, which must run before marker 1.
            AnimateUpdatedValue(thisTotalCap);
        }
    }

    [Serializable]
    internal class UpgradePathInfo
    {
        [SerializeField] [UnityReferenceAttribute("gameConfig", "UpgradePath")] internal string upgradePathKey;
        [SerializeField] [UnityReferenceAttribute("langConfig", "Translation")] internal string textKey;
    }
}
