/*
 * Kingdom League stage after the league has ended. On entry it sends a "contest.end" analytic and
 * queues the finished dialog. When coming from pre-sync it first loads the final standings from
 * the past state.
 */
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

public class KingdomLeaguePost : KingdomLeagueStage
{
    protected override void StateEnteredLive(ContestTO state=null)
    {
        base.StateEnteredLive(state);
        Display();
        SendAnalytic("contest.end", null);
    }

    public override void StateEnteredPreSync(ContestTO pastState)
    {
        base.StateEnteredPreSync(pastState);
        // Loads and sorts the past standings before the analytic, so the rank field reflects the
        // final table.
        SetData(pastState.klProgress);

        SendAnalytic("contest.end", null);
        Display();
    }

    public override void PopulateAnalyticFields(Dictionary<string, string> dict)
    {
        base.PopulateAnalyticFields(dict);
        if (dict != null)
        {
            var pos = GetPositionIndex(Session.Instance.MyAlliance.Id);
            // The index is 0-based and -1 when the alliance is not listed; index 0 is reported as
            // rank "1".
            if (pos != -1)
                dict["pv_contest_rank"] = (pos + 1).ToString();
            dict["pv_league_id"] = Id;
        }
    }

    private void Display()
    {
        Session.Instance.Queues.QueueNonBattle(ShowDialog);
    }

    private void ShowDialog()
    {
        // Marked as seen as soon as the dialog is attempted, even if the prefab fails to load.
        UserHaveSeen = true;
        var dialogAsset = Config.UIConfig.contestFinishedDialog;
        var prefab = ResourceLoader.Instance.Load(dialogAsset);
        if (prefab)
        {
            var dialog = RootUI.AddDialogPrefab<ContestFinishedDialog>(prefab);
            if (dialog)
            {
                dialog.SetupKingdomLeague(this);
            }
        }
    }
}
