/*
 * Personal tournament stage after the end. On entry it sends "contest.end" and queues the finished
 * dialog. Coming from pre-sync, it first loads and sorts the final standings.
 */
using UnityEngine;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

public class PersonalTournamentPost : PersonalTournamentStage
{
    protected override void StateEnteredLive(ContestTO state=null)
    {
        base.StateEnteredLive(state);
        SendAnalytic("contest.end", null);
        Display();
    }

    public override void StateEnteredPreSync(ContestTO pastState)
    {
        base.StateEnteredPreSync(pastState);

        if (pastState != null && pastState.ptProgress != null)
        {
            Progresses = pastState.ptProgress.ptProgressItems;
        }
        SortProgresses();

        SendAnalytic("contest.end", null);
        Display();
    }

    private void Display()
    {
        Session.Instance.Queues.QueueNonBattle(ShowDialog);
    }

    private void ShowDialog()
    {
        UserHaveSeen = true;
        // The tournament's own finished dialog is used when set, otherwise the global one. With
        // neither set, no dialog is shown, though the stage still counts as seen.
        var dialogAsset = (Confg.finishedDialog != null) ? Confg.finishedDialog : Config.UIConfig.contestFinishedDialog;
        if (dialogAsset == null)
            return;
        var prefab = ResourceLoader.Instance.Load(dialogAsset);
        if (prefab)
        {
            var dialog = RootUI.AddDialogPrefab<ContestFinishedDialog>(prefab);
            if (dialog)
            {
                dialog.SetupPersonalTournament(this);
            }
        }
    }
}
