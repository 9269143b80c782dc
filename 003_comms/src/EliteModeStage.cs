/*
 * Models the Elite Mode contest's stage, shared by its in-progress and post subclasses. The
 * current round is combined with the stored best-streak stat to report a streak. The honour needed
 * is the global threshold lowered by the stage template's adjustment. When a previous stage has
 * finished, the matching won or lost dialog is shown at once if an Elite Mode dialog is already
 * open, or queued for later otherwise. Starting a contest is handed to the Elite Mode start
 * command.
 */
using System;
using UnityEngine;
using com.torvinex.wolf.config;

public class EliteModeStage : ContestStageBase
{
    /// <summary>
    /// Zero means no round has been played yet; QueueFinishedPreviousStageDialog does nothing below
    /// 1.
    /// </summary>
    public int CurrentRound;

    public override ContestType ContestType
    {
        get { return ContestType.EliteMode; }
    }

    public EliteModeConfig EliteConfg
    {
        get { return ContestTemplate != null ? ContestTemplate.contestConfig as EliteModeConfig : null; }
    }

    public virtual bool ShouldCapHonor()
    {
        return true;
    }

    /// <summary>
    /// Returns the larger of the saved stat and the live round, so a run still in progress counts.
    /// For example, a stat of 4 and CurrentRound 6 gives 6.
    /// </summary>
    public int BestStreak
    {
        get { return Math.Max((int)profile.Stats.GetStat("elite-best-streak"), CurrentRound); }
    }

    /// <summary>
    /// The subclass picks the dialog: a post stage means the previous stage was lost, and an
    /// in-progress stage means it was won. Other subclasses build an action that shows nothing.
    /// </summary>
    protected void QueueFinishedPreviousStageDialog()
    {
        if (CurrentRound < 1 || EliteConfg == null)
            return;

        Action action = delegate()
            {
                if (this is EliteModePost)
                {
                    var dialogPrefab = ResourceLoader.Instance.Load(EliteConfg.lostStageDialog) as GameObject;
                    if (dialogPrefab)
                    {
                        var go = RootUI.AddDialogPrefab(dialogPrefab);
                        var dialog = go.GetComponent<EliteModeLostStageDialog>();
                        if (dialog)
                        {
                            dialog.Populate(this);
                        }
                    }
                }
                else if (this is EliteModeInProgress)
                {
                    var dialogPrefab = ResourceLoader.Instance.Load(EliteConfg.wonStageDialog) as GameObject;
                    if (dialogPrefab)
                    {
                        var go = RootUI.AddDialogPrefab(dialogPrefab);
                        var dialog = go.GetComponent<EliteModeWonStageDialog>();
                        if (dialog)
                        {
                            dialog.Populate(this);
                        }
                    }
                }
            };

        // If user is already looking at Elite Mode dialog, display this now.
        if (RootUI.Instance.GetCurrentDialog() is EliteModeDialog)
            action();
        else
        {
            // Deferred through the non-battle queue so the dialog does not appear over a battle or
            // an unrelated screen.
            Session.Instance.Queues.QueueNonBattle(action);
        }
    }

    /// <summary>
    /// For example, a threshold of 100 and a postHonourAdjust of 20 gives 80. A negative adjustment
    /// raises the requirement.
    /// </summary>
    public int GetRequiredHonor()
    {
        int honorReq = (int)Config.Globals.eliteModeHonourThreshold;

        // If this is not EliteModeConfig there will not be an adjustment anyway.
        if (StageTemplate != null)
        {
            honorReq -= StageTemplate.postHonourAdjust;
        }

        return honorReq;
    }

    /// <summary>
    /// Rounds are 1-based and are clamped to the last in-progress stage. With 3 in-progress stages,
    /// round 2 gives stages[1] and round 5 gives stages[2]. Returns null when the template has no
    /// in-progress stages.
    /// </summary>
    public ContestStage GetContestStageFromRound(int round)
    {
        var stages = ContestTemplate.stages.FindAll (s => s.type == ContestStageType.ContestStageInProgress);
        return stages.Count > 0 ? stages[Mathf.Min (round, stages.Count) - 1] : null;
    }

    public virtual bool ContextualButtonEnabled()
    {
        return false;
    }
    
    public virtual string GetContextualButtonText()
    {
        return null;
    }
    
    public virtual void ContextualButtonClicked()
    {
    }

    protected override void ExecuteStartContestCommand(ContestTemplate contest)
    {
        comms.StartEliteModeCommand.StartCoroutine(contest);
    }
}
