/*
 * Handles the war preparation stage. Whether the stage is entered live or replayed during
 * pre-sync, it posts a "prep" alliance chat notice stamped with the stage start time, and it
 * queues the main dialog once unless the stage has already expired.
 */
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

// Implementation for war being prepared
// - main UI panel is available for war
public class WarStagePre : WarContestStage
{
    protected override void StateEnteredLive(ContestTO state = null)
    {
        base.StateEnteredLive(state);
        // A live entry without state skips both the dialog and the chat notice. Pre-sync always
        // passes its past state through.
        if (state != null)
            Display(state);
    }

    public override void StateEnteredPreSync(ContestTO pastState)
    {
        base.StateEnteredPreSync(pastState);
        Display(pastState);
    }

    private void Display(ContestTO state)
    {
        if (!IsStageExpired(state))
            Session.Instance.Queues.QueueNonBattle( ShowDialog );
        ChatNotification.AddToAllianceChat(Lang.Tran("chat-"+GetLangKey() + "-prep", null), DateUtils.UnixTimeStampToDateTime(state.stageStartTime), false, string.Empty);
    }

    private void ShowDialog()
    {
        // The dialog is not shown if either this stage or the War stage has already been seen. The
        // flag is set before showing so that queued calls cannot open it twice.
        if (!UserHaveSeen && !War.UserHaveSeen)
        {
            UserHaveSeen = true;
            ShowMainDialog();
        }
    }   
}
