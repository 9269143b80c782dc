/*
 * Shows the troop XP earned in the battle. The battle setup builds a result record from the world;
 * from it this component shows a summary label and fills a grid with one TroopXpGain entry per
 * troop record.
 */
using System.Collections.Generic;
using com.torvinex.wolf.model;
using UnityEngine;

public class BattleResultInfoTroopXP : BattleResultInfo
{
    [SerializeField]
    UIGrid troopExperienceGrid;
    [SerializeField]
    TroopXpGain troopXpPrefab;

    List<TroopXpGain> troopXpHandles = new List<TroopXpGain>();
    [SerializeField]
    UILabel xpLabel;

    public override void Setup(BattleDirector director)
    {
        var resultTO = director.Setup.PopulateToBattleResult(director.World);

        if (xpLabel != null)
        {
            int xp = 0;
            if (resultTO.troopsExperienceEarned != null && resultTO.troopsExperienceEarned.Count > 0)
            {
                // The summary uses only the first record's xpEarned; with no records, xp stays 0
                // and the label is hidden.
                xp = resultTO.troopsExperienceEarned[0].xpEarned;
            }

            if (xp == 0)
            {
                xpLabel.gameObject.SetActive(false);
            }
            else
            {
                xpLabel.gameObject.SetActive(true);
                xpLabel.text = SALang.Tran("result-xp-gain", new Dictionary<string, string>()
                    {
                        {"xp", StringUtils.AddCommasToNumber(xp)}
                    }, "Gained [xp] XP");
            }
        }


        // Each grid entry made for a record is configured through TroopXpGain.Setup;
        // troopXpHandles is the list handed to ContentFill for the entry instances.
        ContentFiller.ContentFill(troopExperienceGrid.gameObject,
            troopXpPrefab,
            troopXpHandles,
            resultTO.troopsExperienceEarned,
            (ui, troop) => 
            {
                ui.Setup(troop);
            });
    }

}
