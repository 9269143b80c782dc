/*
 * Lists the profile's recent defences in a pooled table, walking the list backwards up to an
 * inspector limit, and hides the holder when there is nothing to show.
 */
using System.Collections.Generic;
using com.torvinex.wolf.model;
using UnityEngine;

public class BattleResultInfoRecentDefences : BattleResultInfo
{
    [SerializeField]
    private GameObject RecentDefencesHolder;
    [SerializeField]
    private SAPooledUITable RecentDefencesGrid;
    [SerializeField]
    private BattleLogItem RecentDefenceItem;
    [SerializeField]
    private int MaxRecentDefencesToShow;

    public override void Setup(BattleDirector director)
    {
        if (this.RecentDefencesGrid != null && this.RecentDefenceItem != null)
        {
            List<BattleResultTO> items = Session.Instance.Profile.Records.RecentDefences;
            List<BattleResultTO> itemsToShow = new List<BattleResultTO>();
            int lastIndex = items.Count - 1;
            // Example: 10 records and a limit of 3 give lastIndex 9 and firstIndex 6; the loop
            // then takes indices 8, 7 and 6, leaving out the final record. An empty list yields no
            // iterations and hides the holder.
            int firstIndex = Mathf.Max(lastIndex - this.MaxRecentDefencesToShow, 0);
            for (int i = lastIndex - 1; i >= firstIndex; --i)
            {
                itemsToShow.Add(items[i]);
            }
            GameObjectUtils.SetActiveIfExists(RecentDefencesHolder, (itemsToShow.Count > 0));
            if (itemsToShow.Count > 0)
            {
                this.RecentDefencesGrid.Populate<BattleLogItem, BattleResultTO>(RecentDefenceItem, itemsToShow, (BattleLogItem item, BattleResultTO defence) =>
                {
                    item.Populate(defence, false);
                });
            }
        }
    }
}
