using System.Collections;

/// <summary>
/// Session for the player's home village: the home HUD (with its side bar) comes up with the view,
/// and arriving home plays the home music. The home world is not a battle, so it keeps no battle
/// log.
/// </summary>
public class CanvasWorldSession : WorldSessionTyped<CanvasWorldSetup> {

    public CanvasWorldSession() {
        CanRecordLogs = false;
    }

    override public IEnumerator OnAfterWorldViewLoaded(WorldView worldView) {
        worldView.HudUi = CanvasHud.Load();
        yield break;
    }

    override public IEnumerator OnWorldViewArrival(WorldView worldView,
            SceneFlightPlan flightPlan)
    {
        Sound.SwitchMusic(Sound.Music.Canvas);
        yield break;
    }

}
