/*
 * Runs the session for visiting a village. It turns off keeping lines in the debug log, shows the
 * visit HUD, and on arrival zooms the camera toward the defender's castle. Ending the session
 * defers to the setup's ExitOverride when one is given.
 */
using System.Collections;
using UnityEngine;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

public class VisitWorldSession : WorldSessionTyped<VisitWorldSetup> {

    public VisitWorldSession() {
        // With recording off, DoRecordLog skips the kept debug log and RecordLog does not report
        // calls made outside the engine.
        CanRecordLogs = false;
    }

    override public IEnumerator OnAfterWorldViewLoaded(WorldView worldView) {
        worldView.HudUi = VisitHud.Show();
        yield break;
    }

    override public IEnumerator OnWorldViewArrival(WorldView worldView,
            SceneFlightPlan flightPlan)
    {
        if (World != null && World.DefensiveOwner != null) {
            TileEntity castle = World.DefensiveOwner.Castle;
            if (castle != null && worldView) {
                IsoCamera cam = worldView.Camera;
                Vector3 pos = castle.CenterPosition;
                // Starts 60% of the way from maxZoom to minZoom and animates to 90% over 1.5 s
                // while panning. For example, maxZoom 20 and minZoom 10 give a start of 14 and a
                // target of 11.
                cam.CameraHeight = Mathf.Lerp(cam.maxZoom, cam.minZoom, 0.6f);
                float targetZoom = Mathf.Lerp(cam.maxZoom, cam.minZoom, 0.9f);
                cam.HardPanToPosition(pos.x, pos.y, 1.5f, null);
                cam.AnimateCameraHeight(targetZoom, 1.5f, null);
            }
        }
        yield break;
    }

    public override void OnEndOfSession() {
        if (TypedSetup.ExitOverride == null) {
            base.OnEndOfSession();
        } else {
            TypedSetup.ExitOverride();
        }
    }

}
