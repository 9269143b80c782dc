/*
 * Base session component for a tile world. It supplies no-op coroutine hooks for view loading,
 * arrival and departure, and a default end of session that goes home or to the last attack. It
 * also keeps a battle validation log: each line gets the tick, random Count and last unique index,
 * plus destruction when a director exists. Interaction lines start with # so
 * StripNonDeterministicLog can drop them for replay comparison. Battle subclasses call
 * BeforeBattleViewLoadedTask and then AfterBattleViewLoadedTask, which show the pre-battle screen,
 * hold it for its minimum time, and run a camera intro.
 */
using UnityEngine;
using System.Text;
using System.Collections;
using System.Text.RegularExpressions;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

public class WorldSession : TileWorldComponent {

    public bool CanRecordLogs = true;

    /// <summary>
    /// Caps interaction lines: once 128 are written, a single #capped line follows and later calls
    /// are dropped.
    /// </summary>
    const int MAX_INTERACTION_LOG_COUNT = 128;

    private StringBuilder debugLog = new StringBuilder();
    private int interactionLogCount = 0;

    private PreBattleScreen introScreen;
    private float introShownTime;

    public WorldSession() {}

    virtual public IEnumerator OnBeforeWorldViewLoaded() {
        yield break;
    }

    virtual public IEnumerator OnAfterWorldViewLoaded(WorldView worldView) {
        yield break;
    }

    virtual public IEnumerator OnWorldViewArrival(WorldView worldView,
            SceneFlightPlan flightPlan)
    {
        yield break;
    }

    virtual public IEnumerator OnWorldViewDepature(WorldView worldView,
            SceneFlightPlan flightPlan)
    {
        yield break;
    }

    virtual public void OnEndOfSession() {
        Session.Instance.Scenes.GoToHomeOrLastAttack();
    }

    public void RecordLog(string format, params object[] objs) {
        // Lines are recorded only while the engine is running. A call from elsewhere is logged as
        // an error, or silently dropped when CanRecordLogs is off.
        if (World != null && World.WithinEngine) {
            DoRecordLog(format, objs);
        } else if (CanRecordLogs) {
            Logger.Error(LogEvent.WORLD_SESSION_ERROR,
                    "Trying to record log from outside TileWorld engine.");
        }
    }

    public void RecordInteractionLog(string format, params object[] objs) {
        if (interactionLogCount < MAX_INTERACTION_LOG_COUNT) {
            ++interactionLogCount;
            if (World != null) {
                // The # prefix marks the line for StripNonDeterministicLog, and the w suffix
                // carries the absolute last weak index.
                DoRecordLog("#" + format + " w" +
                        Mathf.Abs(World.Factory.GetLastWeakIndex()), objs);
            } else {
                DoRecordLog("#" + format, objs);
            }
            // Written once, on the call that reaches the cap; the 128th call logs its own line and
            // then #capped.
            if (interactionLogCount == MAX_INTERACTION_LOG_COUNT) {
                DoRecordLog("#capped");
            }
        }
    }

    private void DoRecordLog(string format, params object[] objs) {
        string log = string.Format(format, objs);
        if (World != null) {
            if (World.BattleDirector != null) {
                log += string.Format(" @{0} s{1} i{2} d{3}",
                        World.TickNumber, World.Random.Count,
                        World.Factory.GetLastUniqueIndex(),
                        World.BattleDirector.GetDestructionDonePercent());
            } else {
                log += string.Format(" @{0} s{1} i{2}",
                        World.TickNumber, World.Random.Count,
                        World.Factory.GetLastUniqueIndex());
            }
        }

        // Every line goes to the batval channel, but only enters the kept debug log when recording
        // is allowed.
        if (CanRecordLogs) {
            debugLog.AppendLine(log);
        }
        Logger.InfoCh("batval", log);
    }

    public string GetDebugLog() {
        return debugLog.ToString();
    }

    // For debug comparison between client logs of separate battles.
    public static string StripNonDeterministicLog(string log) {
        // Removes each line starting with # together with the newline before it; a # line at the
        // very start of the string, with no newline before it, is kept.
        return Regex.Replace(log, "\\n#.*", string.Empty);
    }

    protected IEnumerator BeforeBattleViewLoadedTask() {
        Sound.StopMusic();

        if (World.BattleSetup.BattleIntro) {
            // The show time is stored so AfterBattleViewLoadedTask can enforce the minimum display
            // time. The wait ends once the screen finishes or is destroyed.
            introShownTime = Time.realtimeSinceStartup;
            introScreen = PreBattleScreen.Show(World.BattleSetup);
            while (introScreen && !introScreen.Finished) {
                yield return null;
            }
        }
    }

    protected IEnumerator AfterBattleViewLoadedTask(WorldView worldView) {
        if (!World.BattleSetup.BattleIntro) {
            worldView.World.DisplayBridge.SetHud(HudType.Battle, true, false);

            yield return new WaitForSeconds(0.1f);

            // Started on the view so the intro runs on its own and this coroutine can end.
            worldView.StartCoroutine(BattleIntroSequence(worldView));
        } else {
            World.DisplayBridge.SetHud(HudType.Battle, true, true);

            if (introScreen) {
                // Wait a minimum amount of time, but earlier if player or
                // battle cancels.
                float timeSinceIntro =
                        Time.realtimeSinceStartup - introShownTime;
                // Waits until MinimumDisplayTime has passed since the screen appeared, or until it
                // is skipped. Elapsed time starts from real time and then grows by deltaTime each
                // frame; for example, 1.2 s already passed with a 3 s minimum means about 1.8 s
                // more of frames.
                while (!introScreen.Skipped &&
                        timeSinceIntro < introScreen.MinimumDisplayTime) {
                    timeSinceIntro += Time.deltaTime;
                    yield return null;
                }
                introScreen.FadeOut();
            }

            yield return new WaitForSeconds(0.1f);

            worldView.StartCoroutine(BattleIntroSequence(worldView));
        }
    }

    IEnumerator BattleIntroSequence(WorldView worldView) {

    	TileEntity castle = World.DefensiveOwner.Castle;
        WorldView view = WorldView.Current;
    	if (castle != null && view) {
    		IsoCamera cam = view.Camera;
            // The camera starts near the map's high-x, low-y corner, offset inward by the same
            // feature value on both axes.
            Vector2 pos = new Vector2(
                    World.Setup.Width - GameFeatures.Instance.Camera_BattleIntroOffsetFromBottom,
                    GameFeatures.Instance.Camera_BattleIntroOffsetFromBottom);
            // Zoom animates from the start fraction to the end fraction of the min-to-max range
            // over 2 s, while the pan is instant.
            cam.CameraHeight = Mathf.Lerp(cam.minZoom, cam.maxZoom,
                    GameFeatures.Instance.Camera_BattleIntroStartZoom);
            float targetZoom = Mathf.Lerp(cam.minZoom, cam.maxZoom,
                    GameFeatures.Instance.Camera_BattleIntroEndZoom);
            cam.AnimateCameraHeight(targetZoom, 2.0f, null);
            cam.HardPanToPosition(pos.x, pos.y, 0f, null);
        }

        // The HUD change waits one second whether or not the camera moved.
        yield return new WaitForSeconds(1.0f);
        World.DisplayBridge.SetHud(HudType.Battle, true, false);
    }

}
