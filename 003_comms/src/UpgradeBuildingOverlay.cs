/*
 * Shows the Display object on a building only when no work is in progress, a next level exists,
 * and the player's profile passes that level's upgrade requirements. The check is throttled: Start
 * runs it once and then seeds a random phase, and Update reruns it every tickRate seconds. This
 * spreads the checks of many overlays over different frames.
 */
using UnityEngine;

/// <summary>
/// Shows a clickable thing to start and upgrade on a building.
/// </summary>
public class UpgradeBuildingOverlay : CanvasBuildingOverlayUI
{
    /// <summary>
    /// How often to check if the building overlay should be shown or not. In seconds.
    /// </summary>
    static float tickRate = 5f;

    public GameObject Display;

    private float tickTime;

    /// <summary>
    /// Once found, the next level is kept; the lookup is repeated only while it is still null.
    /// </summary>
    private com.torvinex.wolf.config.BuildingTemplate nextLevel;

    protected override void Start()
    {
        base.Start();
        if (TrackingEntity != null)
        {
            Refresh();
        }
        // The random phase lies between 0 and 5 seconds, so a phase of 3.2 puts the first recheck
        // 1.8 seconds later.
        tickTime = Random.Range(0f, tickRate);
    }

    private void Update()
    {
        tickTime += Time.deltaTime;

        if (tickTime >= tickRate)
        {
            // Subtracting instead of resetting keeps the leftover time, so 5.1 becomes 0.1 and the
            // schedule does not drift.
            tickTime -= tickRate;
            Refresh();
        }
    }

    void Refresh()
    {
        if (this.Display != null)
        {
            var canBeUpgraded = CanEntityBeUpgradedCurrently();
            Display.SetActive(canBeUpgraded);
        }
    }

    bool CanEntityBeUpgradedCurrently()
    {
        if (TrackingEntity != null && TrackingEntity.Building != null && !TrackingEntity.Building.WorkInProgress)
        {
            if (nextLevel == null)
            {
                nextLevel = TrackingEntity.Building.FindNextLevel(false);
            }
            //Make sure the player can afford the thing before showing the overlay button
            if (nextLevel != null && Display != null)
            {
                // Requirements are evaluated against the session profile, so the button appears
                // only when the player can meet them at that moment.
                RequirementContext rcontext = new RequirementContext(Session.Instance.Profile, nextLevel, null);
                BasePredicate pred = Requirements.GetBuildingPredicate(nextLevel, rcontext.Profile, true, 1);
                return pred.Evaluate(rcontext);
            }
        }

        return false;
    }

    public static UpgradeBuildingOverlay Create(TileEntity entity)
    {
        Object prefab = ResourceLoader.Instance.Load(Config.UIConfig.upgradeOverlayUI);
        if (prefab)
        {
            var ui = WorldView.Current.AddOverlayUiPrefab<UpgradeBuildingOverlay>(prefab);
            if (ui != null)
            {
                ui.Track(entity);
            }
            else
            {
                Logger.Error(SALogging.LogMask.UI, "Not UpgradeBuildingOverlay.");
            }

            return ui;
        }
        else
        {
            return null;
        }
    }

}
