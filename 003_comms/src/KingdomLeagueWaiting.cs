/*
 * Kingdom League stage between sign-up and the first round. It posts a waiting notice to alliance
 * chat, stamped with the stage start time. On live entry it also queues the main dialog, at most
 * once.
 */
using UnityEngine;
using com.torvinex.wolf.model;

public class KingdomLeagueWaiting : KingdomLeagueStage
{
    protected override void StateEnteredLive(ContestTO state=null)
    {
        base.StateEnteredLive(state);
        Session.Instance.Queues.QueueNonBattle(ShowDialog);
        if (state != null)
            AddToChat(state);
    }

    public override void StateEnteredPreSync(ContestTO pastState)
    {
        base.StateEnteredPreSync(pastState);
        // Pre-sync only writes chat and does not queue the dialog.
        AddToChat(pastState);
    }

    private void AddToChat(ContestTO state)
    {
        ChatNotification.AddToAllianceChat(Lang.Tran("chat-" + GetLangKey() + "-waiting", null), DateUtils.UnixTimeStampToDateTime(state.stageStartTime), false, string.Empty);
    }

    private void ShowDialog()
    {
        // Skipped if this stage or the profile's current Kingdom League stage has already been
        // seen.
        if (UserHaveSeen == false && !contests.KingdomLeague.UserHaveSeen)
        {
            UserHaveSeen = true;
            ShowMainDialog();
        }
    }
}
