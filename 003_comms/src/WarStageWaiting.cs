/*
 * Handles the stage of waiting for the war. A live entry queues the main dialog and posts a
 * "waiting" alliance chat notice when state is present. Pre-sync only posts the chat notice,
 * stamped with the past stage start time.
 */
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

// Implementation for waiting for the war
// - main UI panel is available for war
public class WarStageWaiting : WarContestStage
{
    public WarStageWaiting()
    {
    }
    protected override void StateEnteredLive(ContestTO state = null)
    {
        base.StateEnteredLive(state);
        // The dialog is queued even when state is null. Only the chat notice needs the stage start
        // time.
        Session.Instance.Queues.QueueNonBattle(ShowDialog);
        if (state != null)
            AddToChat(state);
    }

    public override void StateEnteredPreSync(ContestTO pastState)
    {
        base.StateEnteredPreSync(pastState);
        AddToChat(pastState);
    }

    private void AddToChat(ContestTO pastState)
    {
        ChatNotification.AddToAllianceChat(Lang.Tran("chat-"+GetLangKey() + "-waiting", null), DateUtils.UnixTimeStampToDateTime(pastState.stageStartTime), false, string.Empty);
    }

    private void ShowDialog()
    {
        // The dialog shows only once across this stage and the War stage. UserHaveSeen is set
        // before it opens.
        if (!UserHaveSeen && !War.UserHaveSeen)
        {
            UserHaveSeen = true;
            ShowMainDialog();
        }
    }
}
