/*
 * Health bar overlay for a tile entity under repair. Create loads the configured prefab asset,
 * falling back to the shared baked UI config when the asset is null, then tracks the entity. Each
 * frame Update recolours and fills the bar from the entity's health ratio, and it destroys the
 * overlay once health is full.
 */
using UnityEngine;

public class RepairingOverlay : WorldTrackingUI
{
    [SerializeField] UISprite barForeground;

    [SerializeField] Color lowHealthColour;

    [SerializeField] Color highHealthColour;

    [SerializeField] float HighHealthThreshold;

    public static RepairingOverlay Create(TileEntity entity)
    {
        var asset = Config.UIConfig.repairingOverlayUI ?? Config.SharedBaked.uiConfig.repairingOverlayUI;
        
        if (asset == null)
        {
            return null;
        }

        UnityEngine.Object prefab = ResourceLoader.Instance.Load(asset);
        if(prefab && WorldView.Current)
        {
            var ui = WorldView.Current.AddOverlayUiPrefab<RepairingOverlay>(prefab);
            if (ui != null)
            {
                ui.Track(entity);
            }
            else
            {
                Logger.Error(SALogging.LogMask.UI, "Not RepairingOverlay.");
            }

            return ui;
        }
        else
        {
            return null;
        }
    }

    void Update()
    {
        if (this.TrackingEntity != null)
        {
            // A ratio within float.Epsilon of 1 counts as full health, so the overlay removes
            // itself when the repair completes.
            if (Mathf.Abs(this.TrackingEntity.Status.HealthRatio - 1f) < float.Epsilon)
            {
                Destroy(gameObject);
            }
            else
            {
                // Only ratios strictly above HighHealthThreshold get the high colour: with a
                // threshold of 0.5, a ratio of 0.6 is high and a ratio of 0.5 is low.
                this.barForeground.color = this.TrackingEntity.Status.HealthRatio > this.HighHealthThreshold ? this.highHealthColour : this.lowHealthColour;
                this.barForeground.fillAmount = this.TrackingEntity.Status.HealthRatio;
            }
        }
    }
}
