/*
 * Runs the session for watching a recorded battle. It hides the sidebar, shows the replay HUD (the
 * attacked variant when the user was the target), and places the camera at the first recorded
 * camera input. At the end it checks determinism for a finished battle with no retreat. It
 * compares the replay's destruction and its debug log, with # lines stripped, against the recorded
 * result, and logs an out-of-sync error with both reports, ids and perks on mismatch. It then
 * calls EndedReplayOverride if set, or the default end-of-session scene change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

public class ReplayWorldSession : WorldSessionTyped<ReplayWorldSetup> {

    public ReplayWorldSession() {}

    public override IEnumerator OnBeforeWorldViewLoaded() {
        SideBar.Remove();
        return base.OnBeforeWorldViewLoaded();
    }

    override public IEnumerator OnAfterWorldViewLoaded(WorldView worldView) {
        if (TypedSetup.IsUserAttackedReplay) {
            worldView.HudUi = ReplayHud.ShowAttackedReplay();
        } else {
            worldView.HudUi = ReplayHud.Show();
        }
        InitialPositionCamera();
        yield break;
    }

    void InitialPositionCamera() {
        PlayerInputTO cameraPosInput = null;
        // Only the first Camera input is used, applied with zero duration so the view starts
        // there. With no Camera input, the camera is left as it is.
        foreach (PlayerInputTO i in TypedSetup.resultTo.replay.inputs) {
            if (i.type == PlayerInputTO.Type.Camera) {
                cameraPosInput = i;
                break;
            }
        }
        if (cameraPosInput != null) {
            WorldView.Current.Camera
                .SoftPanToPosition(cameraPosInput.camera.x, cameraPosInput.camera.y, 0f, null);
            WorldView.Current.Camera
                .AnimateCameraHeight(cameraPosInput.camera.fov, 0f, null);
        }
    }

    public override void OnEndOfSession() {
        BattleDirector bd = World.FindComponent<BattleDirector>();
        BattleResultTO to = TypedSetup.resultTo;
        // The comparison only runs when there is a recorded result and the replay reached Finished
        // without a retreat.
        if (to != null && bd != null &&
                bd.Stage == BattleDirectorStage.Finished && !bd.UserRetreated) {
            int replayResult = bd.GetDestructionDonePercent();
            string replayLog = World.WorldSession.GetDebugLog();
            // A destruction mismatch alone flags a desync. Logs are compared only when both are
            // non-empty, after StripNonDeterministicLog drops # lines. For example, 67 vs 67
            // destruction with equal stripped logs counts as a match.
            if (replayResult != to.destruction ||
                    (!String.IsNullOrEmpty(to.debugInfo) && !String.IsNullOrEmpty(replayLog) &&
                     !WorldSession.StripNonDeterministicLog(to.debugInfo).Equals(WorldSession.StripNonDeterministicLog(replayLog))))
            {
                string message = "Battle replay out of sync: destruction in replay " +
                    replayResult + " vs  " + to.destruction + " from original.";
                message += "\nbattleId " + to.battleId;
                if (!String.IsNullOrEmpty(to.contestNodeId)) {
                    message += ", contestNodeId " + to.contestNodeId;
                }
                if (!String.IsNullOrEmpty(to.campaignId)) {
                    message += ", campaignId " + to.campaignId;
                }
                message += "\nCanHaveUpgradingState " + TypedSetup.CanHaveUpgradingState;
                message += "\nREPLAY REPORT:\n" + replayLog;
                message += "\nSOURCE REPORT:\n" + to.debugInfo;
                if (to.defenderPerkIds != null && to.defenderPerkIds.Count > 0) {
                    message += "\ndefenderPerkIds " + string.Join(", ", to.defenderPerkIds.ToArray());
                }
                if (to.attackerPerkIds != null && to.attackerPerkIds.Count > 0) {
                    message += "\nattackerPerkIds " + string.Join(", ", to.attackerPerkIds.ToArray());
                }
                Logger.Error(LogEvent.REPLAY_OUT_OF_SYNC, message);
            } else if (String.IsNullOrEmpty(to.debugInfo)) {
                Logger.InfoCh("tileworld", "There was no debug info in source, so we are not too sure if replay exactly matched.");
            } else {
                Logger.InfoCh("tileworld", "Replay matched up to source! WELL DONE!");
            }
        }
        // An override replaces the default exit entirely.
        if (TypedSetup.EndedReplayOverride != null) {
            TypedSetup.EndedReplayOverride();
        } else {
            base.OnEndOfSession();
        }
    }

}
