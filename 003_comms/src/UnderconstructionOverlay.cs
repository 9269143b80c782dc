/*
 * Countdown overlay for a building under work. While time remains, it shows the in-progress object
 * and a friendly remaining-time label. Once time runs out, it tries an automatic finish and shows
 * a ready object tagged with a highlight key. Clicking ready starts the finish-work command
 * sequence, and the base class hides the overlay in edit mode.
 */
using UnityEngine;

using com.torvinex.wolf.config;

public class UnderconstructionOverlay : WorldCanvasOverlayUI
{
    public UILabel TimeLabel;

    [SerializeField]
    private GameObject inProgress;

    [SerializeField]
    private GameObject ready;

    protected override void Start()
    {
        base.Start();
        // Start shows the in-progress state before the first Update decides which state applies.
        GameObjectUtils.SetActiveIfExists(inProgress, true);
        GameObjectUtils.SetActiveIfExists(ready, false);
    }

    protected void Update()
    {
        if (TrackingEntity != null)
        {
            var building = TrackingEntity.Building;
            // Any positive remaining time, even a fraction of a second, keeps the countdown state.
            if (building.GetTimeRemainingToFinish().TotalSeconds > 0.0)
            {
                GameObjectUtils.SetActiveIfExists(inProgress, true);
                GameObjectUtils.SetActiveIfExists(ready, false);
                if (TimeLabel)
                {
                    TimeLabel.text = DateUtils.CreateFriendlyTimeSpanString(building.GetTimeRemainingToFinish(), string.Empty);
                }
            }
            else
            {
                // This runs every frame for as long as time is up and the overlay still tracks the
                // entity.
                building.TryAutoFinishWork();

                GameObjectUtils.SetActiveIfExists(inProgress, false);
                GameObjectUtils.SetActiveIfExists(ready, true);
                if(building.TemplateAsBuilding != null)
                {
                    // The key is finish: followed by the template name, so a template named Farm
                    // gives finish:Farm.
                    HighlightsManager.SetHighlightKeyForObject(this.ready, "finish:" + building.TemplateAsBuilding.name);
                }
            }
        }
        else
        {
            GameObjectUtils.SetActiveIfExists(inProgress, false);
            GameObjectUtils.SetActiveIfExists(ready, false);
        }
    }

    /// <summary>
    /// Click handler for when the finish overlay 
    /// </summary>
    public void OnReadyClicked()
    {
        // Checked at click time, so a click does nothing while the building cannot finish its
        // work.
        if (TrackingEntity != null && TrackingEntity.Building.CanFinishWork())
        {
            comms.FinishBuildingWorkCommand.StartSequence(TrackingEntity.Building);
        }
    }

    public static UnderconstructionOverlay Create(TileEntity entity)
    {
        UnityEngine.Object prefab = ResourceLoader.Instance.Load(Config.UIConfig.underconstructionOverlayUI);
        if (prefab)
        {
            var ui = WorldView.Current.AddOverlayUiPrefab<UnderconstructionOverlay>(prefab);
            if (ui != null)
            {
                ui.Track(entity);
            }
            else
            {
                Logger.Error(SALogging.LogMask.UI, "Not UnderconstructionOverlayUI.");
            }

            return ui;
        }
        else
        {
            return null;
        }
    }
}
