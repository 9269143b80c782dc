/*
 * Lists every league level in a pooled table, one LeagueLevelPanel per level. Show adds the dialog
 * and populates it at once; the number of levels comes from the league level rewards in the
 * config's kingdom league contests.
 */
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.config;
using System.Linq;

public class LeagueLevelsDialog : BaseDialog
{
    [SerializeField]
    GameObject panelPrefab;

    [SerializeField]
    private SAPooledUITable table;

    public static void Show()
    {
        Object prefab = Resources.Load("UI/dialogs/LeagueLevelsDialog");
        LeagueLevelsDialog dialog = RootUI.AddDialogPrefab<LeagueLevelsDialog>(prefab);
        dialog.Populate();
    }

    private void Populate()
    {
        int lastLeagueNumber = 0;

        // Find out which is the last league based on the config
        foreach (ContestTemplate alliancesContest in Config.Shared.contests)
        {
            if (alliancesContest.type == ContestType.KingdomLeague)
            {
                foreach (ContestStage stage in alliancesContest.stages)
                {
                    foreach (BaseReward reward in stage.stageSuccessfulRewards)
                    {
                        if (reward is LeagueLevelReward)
                        {
                            LeagueLevelReward league = (LeagueLevelReward) reward;
                            // Adding one turns the highest level into a count of levels starting
                            // at 0. For example, rewards with levels 0 and 3 give 4, so leagues 0
                            // to 3 are listed; with no such rewards the table is empty.
                            lastLeagueNumber = Mathf.Max(lastLeagueNumber, league.level+1);
                        }
                    }
                }
            }
        }

        List<int> leagues = new List<int>();
        leagues.Capacity = lastLeagueNumber;
        for (int i = 0; i < lastLeagueNumber; i++) leagues.Add(i);

        table.Populate<int>(PopulateTableCell, leagues);
    }

    private GameObject PopulateTableCell(SAPooledUITable table, int leagueNumber, int cellIndex)
    {
        LeagueLevelPanel panel = table.GetPooledInstance<LeagueLevelPanel>(panelPrefab);
        panel.Populate(leagueNumber, cellIndex);
        return panel.gameObject;
    }
}
