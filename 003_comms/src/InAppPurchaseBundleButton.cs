/*
 * Drives a HUD button that advertises the bundle from the timeline whose bundle ends soonest.
 * Start shows the button only when the bundle-timelines feature resolves true. When a profile
 * exists, Start runs Setup and subscribes it to the timelines' Updated event, and OnDestroy
 * removes that subscription. Setup picks the timeline, sets the countdown and button image, and
 * shows the switch root only when a timeline was found. BundleClicked opens that timeline's dialog
 * with the source tag "hud_button".
 */
using com.torvinex.wolf.config;
using UnityEngine;

public class InAppPurchaseBundleButton : MonoBehaviour
{
    [SerializeField]
    private GameObject switchRoot;

    [SerializeField]
    private ButtonSymbol button;

    [SerializeField]
    private Countdown countdown;

    [SerializeField]
    private UIScalingSprite buttonImage;

    [SerializeField]
    private Material buttonImageMaterial;

    /// <summary>
    /// Holds the timeline from the last Setup run; it is null when no timeline was found, and
    /// BundleClicked then does nothing.
    /// </summary>
    private UserTimeline timelineShown;

    private void Start()
    {
        // Deactivating the object does not stop the rest of Start, so the Updated subscription
        // below is still made.
        gameObject.SetActive(ConfigUtils.Resolve(Config.Shared.feature.bundleTimelines));

        if (Session.HasProfile)
        {
            Setup(); // also called on Updated event
            Session.Instance.Profile.Timelines.Updated += Setup;
        }
    }

    private void OnDestroy()
    {
        if (Session.HasProfile)
        {
            Session.Instance.Profile.Timelines.Updated -= Setup;
        }
    }

    private void Setup()
    {
        // Unity's overloaded equality makes a destroyed component compare as false even though the
        // C# reference still exists.
        if (!this) // Avoids a NRE when the listener fires after this object was destroyed
        {
            return;
        }

        timelineShown = Session.Instance.Profile.Timelines.GetTimelineWithBundleEndingSoonest();

        if (timelineShown != null)
        {
            if (countdown)
            {
                // The countdown is hidden when the timeline has no next event, and it only gets a
                // target time when one exists.
                countdown.gameObject.SetActive(timelineShown.NextEvent != null);

                if (timelineShown.NextEvent != null)
                {
                    // times for bundles are local
                    countdown.SetTargetTime(timelineShown.NextEvent.Value);
                }
            }
            if (buttonImage && timelineShown.Bundle != null && timelineShown.Bundle.buttonPortrait != null)
            {
                Logger.InfoCh("BUNDLE_BUTTON", new object[] { "Loading " + timelineShown.Bundle.buttonPortrait.id });
                // The image is loaded only when the button image, the bundle and its portrait are
                // all present.
                ResourceLoader.Instance.LoadInto(buttonImage, timelineShown.Bundle.buttonPortrait, false);
                Logger.InfoCh("BUNDLE_BUTTON", new object[] { string.Concat(new object[] { "Loaded ", buttonImage.atlas, " ", buttonImage.spriteName }) });
                buttonImage.ColoursAreRelativeUVs = true;
                if (buttonImageMaterial != null)
                {
                    UIUtils.ResetMaterial(buttonImage, buttonImageMaterial);
                }
            }
        }
        if (switchRoot)
        {
            // This runs even when no timeline was found, so a null result hides the switch root.
            switchRoot.SetActive(timelineShown != null);
        }
    }

    private void Update()
    {
    }

    private void BundleClicked()
    {
        if (timelineShown != null)
        {
            timelineShown.OpenDialog("hud_button");
        }
    }
}
