/*
 * Shows one troop's XP gain in the battle result grid as a portrait, a progress bar and a label.
 * Setup shows MAX or NEED UPGRADE when there is no plain next level; otherwise it starts the bar
 * at the pre-battle XP, and Update eases the bar toward the current total.
 */
using System.Collections.Generic;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

public class TroopXpGain : MonoBehaviour
{
    [SerializeField]
    PortraitPanelSymbol portrait;
    [SerializeField]
    UIProgressBar xpProgress;
    [SerializeField]
    UILabel xpLabel;

    [SerializeField]
    float increaseLerp = 0.2f;

    TroopTemplate nextTroopTemplate;
    int xpCurrent;
    int xpTarget;

    public void Setup(com.torvinex.wolf.model.TroopExperienceEarnedTO troop)
    {
        var troopTemplate = Config.Shared.GetTroopById(troop.troopId);

        if (portrait)
            portrait.SetTemplate(troopTemplate);

        nextTroopTemplate = TroopUtils.GetNextLevel(troopTemplate);
        if (nextTroopTemplate == null)
        {
            xpLabel.Populate(Lang.Tran("troopxp-max", "MAX"));
            if (xpProgress)
                xpProgress.value = 1;
        }
        else if (nextTroopTemplate.troopStage != null)
        {
            xpLabel.Populate(Lang.Tran("troopxp-needsupgrade", "NEED UPGRADE"));
            if (xpProgress)
                xpProgress.value = 1;
        }
        else
        {
            var troops = Session.Instance.Profile.Troops;
            var troopLevel = troops.GetTroopLevelByUpgradePathId(troopTemplate.entityTemplateTO.upgradePath);

            xpTarget = TroopUtils.GetEffectiveXp(troopLevel);
            // The starting point is the effective XP minus this battle's gain.
            xpCurrent = xpTarget - troop.xpEarned;

            UpdateProgress();
        }
    }

    void Update()
    {
        // Eases by increaseLerp of the remaining gap each frame: at 0.2, a gap of 12 moves 2. Once
        // rounding gives 0 (a gap of 2 gives 0.4), the rest is added at once, so the bar lands
        // exactly on the target.
        if (nextTroopTemplate != null && nextTroopTemplate.troopStage == null && nextTroopTemplate.xpRequired > 0 && xpCurrent != xpTarget)
        {
            int diff = xpTarget - xpCurrent;
            int inc = Mathf.RoundToInt(diff * increaseLerp);
            if (inc != 0)
                diff = inc;

            xpCurrent += diff;
            UpdateProgress();
        }
    }

    void UpdateProgress()
    {
        if(xpProgress)
            xpProgress.value = nextTroopTemplate.xpRequired > 0 ? xpCurrent / (float)nextTroopTemplate.xpRequired : 1;

        xpLabel.Populate(
                Lang.Tran("xp-number-of-number", new Dictionary<string, string>
                {
                    {"Numerator", xpCurrent.AddCommasToNumber()},
                    {"Denominator", nextTroopTemplate.xpRequired.AddCommasToNumber()}
                }, "XP: [Numerator] / [Denominator]"));
    }
}
