/*
 * Fills one shop entry for a building, resource bundle, chest, in-app purchase bundle or in-app
 * purchase timeline, and runs the matching purchase when it is clicked. Setup must run first. It
 * stores the dialog and item that DoClick checks, resets grey, atlas and rooster state, and hands
 * off to a helper chosen by which item field is non-null. It then sets the highlight key using the
 * same order of checks. DoClick picks a static HandlePurchase overload in that same order, and
 * each overload records an analytics event before asking Requirements or the store flow to
 * proceed.
 */
#define KIP_DEBUG_LOGGING_ON
using System;
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using comms;
using UnityEngine;

public class ShopCategoryDialogItem : MonoBehaviour
{
    public PortraitPanelSymbol Portrait;
    public MultiCostButton CostButton;
    public ResourceAmountSymbol FirstResourceAward;
    [SerializeField] GameObject unavailableContainer;
    [SerializeField] UILabel unavailableReasonLabel;
    [SerializeField] UILabel numberBuiltLabel;
    public ActionHighlightUi Highlight;
    public GameObject CooldownOverlay;
    public GameObject CountdownOverlay;
    [SerializeField] GameObject countdownContainer;
    [SerializeField] UISprite background;
    [SerializeField] Countdown countdownClock;
    public GameObject CalloutContainer;
    public UILabel CalloutLabel;
    public RoosterSymbol Rooster;

    /// <summary>
    /// Background atlas captured on the first Setup call that has a background, and restored on
    /// later calls.
    /// </summary>
    private UIAtlas originalBackgroundAtlas = null;

    ShopCategoryItem containedItem;
    BaseDialog parentDialog;

    void Awake()
    {
        if(Highlight == null)
        {
            Highlight = GetComponentInChildren<ActionHighlightUi>();
        }

        var switcher = GetComponent<BooleanSwitcher>();
        // Swaps the portrait between its 3D view and a sprite snapshot when the entry's info view
        // is toggled.
        switcher.StateChanged += HandleInfoToggled;
    }

    public void Setup(BaseDialog topDialog, ShopCategoryItem item)
    {
        parentDialog = topDialog;
        containedItem = item;
        // Captured only once, so an atlas assigned later never replaces the one restored below.
        if (originalBackgroundAtlas == null && background != null)
        {
            originalBackgroundAtlas = background.atlas;
        }

        if(numberBuiltLabel)
        {
           numberBuiltLabel.text = string.Empty;
        }

        // Without a portrait, only the built-count clearing above and the highlight key below run.
        if(Portrait != null)
        {
            // Clears the grey, atlas and rooster left by an earlier Setup before the per-type
            // helper decides them again; SetupBuilding and SetAvailable are what turn them back
            // on.
            GameObjectUtils.SetActiveIfExists(Rooster, false);
            GameObjectUtils.SetActiveIfExists(unavailableContainer, false);
            if (Portrait.ScalingSprite)
            {
                UIUtils.CleanGrayscale(Portrait.ScalingSprite);
            }
            if (background)
            {
                UIUtils.CleanGrayscale(background);
                background.atlas = originalBackgroundAtlas;
            }

            if (Portrait.ScalingSprite)
            {
                Portrait.ScalingSprite.Mode = item.scaleToFit ? UIScalingSprite.ScalingMode.ScaleToFit : UIScalingSprite.ScalingMode.FillSpace;
            }

            // Checked in a fixed order, so an item with several fields set is treated as its first
            // non-null one.
            if (item.building != null)
            {
                SetupBuilding(item);
            }
            else if (item.resourceBundle != null)
            {
                Portrait.SetTemplate(item.resourceBundle);
                SetupBundle(item.resourceBundle);
            }
            else if (item.chest != null)
            {
                SetupBundle(item.chest);
            }
            else if (item.inAppPurchaseBundle != null)
            {
                SetupInAppPurchaseBundle(item.inAppPurchaseBundle);
            }
            else if (item.inAppPurchaseTimeline != null)
            {
                // The timeline is looked up in the player's profile by id, so its status and next
                // event come from the profile rather than from the config item.
                UserTimeline timeline = Session.Instance.Profile.Timelines.GetTimelineById(item.inAppPurchaseTimeline.id);
                SetupTimeline(timeline);

            }
            else
            {
                Logger.Error(Logger.Channel.Config, "Unknown shop item");
            }

            if (Portrait.Button != null)
            {
                Portrait.Button.ResetOnClick(ButtonClicked);
            }
            if (Portrait.MultiButton != null)
            {
                Portrait.MultiButton.ResetOnClick(ButtonClicked);
                var buttonReq = Portrait.MultiButton.GetComponent<RequirementSymbol>();
                // Only building entries get a requirement predicate on the multi-button.
                if (buttonReq != null && item.building != null)
                {
                    var req = Requirements.GetBuildingPredicate(item.building, Session.Instance.Profile, true);
                    if (req != null)
                    {
                        buttonReq.SetRequirements(req);
                    }
                }
            }
        }

        if (Highlight != null)
        {
            if(item.building != null)
            {
                Highlight.SetHighlightKey(item.building.id);
            }
            else if(item.resourceBundle != null)
            {
                Highlight.SetHighlightKey(item.resourceBundle.id);
            }
            else if(item.chest != null)
            {
                Highlight.SetHighlightKey(item.chest.id);
            }
            else if(item.inAppPurchaseBundle != null)
            {
                // Uses the key from the item's transfer object rather than an id on the bundle
                // itself.
                Highlight.SetHighlightKey(item.shopCategoryItemTO.inAppPurchaseBundle);
            }
            else if(item.inAppPurchaseTimeline != null)
            {
                UserTimeline timeline = Session.Instance.Profile.Timelines.GetTimelineById(item.inAppPurchaseTimeline.id);
                // Keyed by the timeline's current bundle when it has one, otherwise by the
                // timeline template.
                if(timeline.Bundle != null)
                {
                    Highlight.SetHighlightKey(timeline.Bundle.id);
                }
                else
                {
                    Highlight.SetHighlightKey(timeline.Template.id);
                }
            }
            else
            {
                Logger.Error(Logger.Channel.Config, "Unknown shop item highlight");
            }
        }
    }

    void ButtonClicked (ButtonSymbol obj)
    {
        DoClick();
    }

    public void DoClick ()
	{
        // A click before Setup, or after Setup with null arguments, does nothing.
        if (containedItem == null || parentDialog == null)
        {
            return;
        }

        if (containedItem.building != null)
        {
            HandlePurchase(parentDialog, containedItem.building);
        }
        else if (containedItem.resourceBundle != null)
        {
            HandlePurchase(parentDialog, containedItem.resourceBundle);
        }
        else if (containedItem.chest != null)
        {
            HandlePurchase(parentDialog, containedItem.chest);
        }
        else if (containedItem.inAppPurchaseBundle != null)
        {
            // The bundle bought here is read from the portrait, not from containedItem.
            HandlePurchase(parentDialog, Portrait.InAppPurchaseBundle);
        }
        else if (containedItem.inAppPurchaseTimeline != null)
        {
            UserTimeline timeline = Session.Instance.Profile.Timelines.GetTimelineById(containedItem.inAppPurchaseTimeline.id);
            // Timeline entries react only while the current step is in progress and has a bundle;
            // during countdown or cooldown a click does nothing.
            if(timeline != null && timeline.StepStatus == TimelineStatusTO.Status.InProgress && timeline.Bundle != null)
            {
                FullscreenBundleDialog.ShowInProgress(timeline, timeline.StepTemplate as InAppPurchaseTimelineStepBundle, timeline.Template.id, "shop");
            }
        }
        else
        {
            Logger.Error(Logger.Channel.Config, "Unknown shop item");
        }
	}

    void SetupBuilding(ShopCategoryItem item)
    {
        GameObjectUtils.SetActiveIfExists(Rooster, true);

        var profile = Session.Instance.Profile;

        //Making a context and calculating requirements
        var reqContext = new RequirementContext(profile, item.building);
        Requirements.EvalResult reqResult = Requirements.EvalBuilding(reqContext);

        if(DeviceSettings.SkipReqs) reqResult = Requirements.Eval();

        // isAvailable also accepts a result that fails only on cost. It drives the portrait's
        // greyscale flag and the rooster count, while SetAvailable uses the stricter Passed.
        bool isAvailable = reqResult.Passed || reqResult.IsCostRelatedRequirementOnly();

        SetAvailable(reqResult);
        Portrait.SetTemplate(item.building, 1, greyscale:!isAvailable);

        if(numberBuiltLabel)
        {
            // Example: 2 buildings on the upgrade path, with a maximum of 3 for the player's
            // castle level, gives the label numerator 2 and denominator 3.
            int n = TileWorldUtils.CountBuildingsByUpgradePath(profile.World, item.building.upgradePath.id);
			int allowed = item.building.upgradePath.maximumPerCastleLevel.ElementAtClamped(profile.CastleLevel);

            numberBuiltLabel.text = Lang.Tran(
                "number-of-number",
                new Dictionary<string, string>
                {
					{"Numerator", n.ToString()},     
					{"Denominator", allowed.ToString()}
                }
            );
        }

        if(Rooster != null)
		{
			// The formula closes over isAvailable as computed now, so its result stays fixed until
			// Setup runs again.
			Rooster.SetRoosterFormula(() =>
			{
				// All is true for an empty cost list, so a building with no costs, or only
				// custom-type costs, yields 0.
				var costOnlyRequirements = item.building.costs.All(c => c.type == ResourceType.Custom);
				if (costOnlyRequirements)
				{
					return 0;
				}

				return isAvailable ? 1 : 0;
			});
        }
    }

    void HandleInfoToggled (bool infoShown)
    {
        // Unity's overloaded bool check skips the work if this component or the portrait has been
        // destroyed while the switcher still raises the event.
        if (this && Portrait)
        {
            if (infoShown)
            {
                Portrait.SnapshotThreeDimensionalToScalingSprite();
            }
            else
            {
                Portrait.RestoreThreeDimensionalFromScalingSprite();
            }
        }
    }

    void SetupBundle(ResourceBundle resourceBundle)
    {
        var label = Portrait.GetComponent<LabelSymbol>();
        if (label)
        {
            label.SetText3(string.Empty);
            // The label is blanked first and given text only for a positive amount. The award
            // below is set for any non-zero amount, negative included, and is otherwise left as it
            // was.
            if (resourceBundle.absoluteAmount > 0)
            {
                label.SetText3(WolfLang.String(resourceBundle.type, resourceBundle.absoluteAmount));
            }
        }
        if (FirstResourceAward && resourceBundle.absoluteAmount != 0)
        {
            FirstResourceAward.SetType(resourceBundle.type);
            FirstResourceAward.SetAmount(resourceBundle.absoluteAmount, false);
        }
    }

    void SetupBundle(ShopChestItem item)
    {
        Portrait.SetTemplate(item);

        var label = Portrait.GetComponent<LabelSymbol>();
        if (label)
        {
            label.SetText3(string.Empty);
        }
    }

    void SetupTimeline(UserTimeline timeline)
    {
        SetupInAppPurchaseBundle(timeline.Bundle);
        if(countdownContainer)
        {
            System.Nullable<DateTime> time = timeline.NextEvent;
            // The countdown shows only when the timeline has a next event and is either counting
            // down or in progress.
            bool active = time.HasValue && (timeline.StepStatus == TimelineStatusTO.Status.Countdown || timeline.StepStatus == TimelineStatusTO.Status.InProgress);
            countdownContainer.SetActive(active);

            if(countdownClock && active)
            {
                countdownClock.SetTargetTime(time.Value);
            }
        }

        if(CooldownOverlay)
        {
            CooldownOverlay.SetActive(timeline.StepStatus == TimelineStatusTO.Status.Cooldown);
        }

        if(CountdownOverlay)
        {
            CountdownOverlay.SetActive(timeline.StepStatus == TimelineStatusTO.Status.Countdown);
        }
    }

    void SetupInAppPurchaseBundle (InAppPurchaseBundle bundle)
    {
        bool hasBundle = bundle != null;
        // A null bundle, such as a timeline with no current bundle, hides the whole entry.
        gameObject.SetActive(hasBundle);

        if (hasBundle)
        {
            Portrait.SetTemplate(bundle);

            var calloutContent = Lang.Tran(bundle.calloutText);
            if(CalloutContainer)
            {
                // The callout box appears only when the translated callout text is non-empty.
                CalloutContainer.SetActive(!string.IsNullOrEmpty(calloutContent));
            }
            if(CalloutLabel)
            {
                PopulateUtil.Populate(CalloutLabel, calloutContent);
            }
        }

        if (FirstResourceAward && hasBundle)
        {
            // Only the first currency reward among the bundle's items is shown.
            foreach (var item in bundle.items)
            {
                if (item.reward is CurrencyReward)
                {
                    FirstResourceAward.SetCost((item.reward as CurrencyReward).resource);
                    break;
                }
            }
        }
    }

    void SetAvailable(Requirements.EvalResult result)
    {
        // Passed is stricter than SetupBuilding's isAvailable. Any failure, cost included, greys
        // the sprite and background and shows the reason, but the button stays enabled when only
        // cost failed.
        bool available = result.Passed;

        if (Portrait.ScalingSprite && !available)
        {
            UIUtils.Grayscale(Portrait.ScalingSprite);
            if (background)
            {
                UIUtils.Grayscale(background);
            }
        }
        GameObjectUtils.SetActiveIfExists(unavailableContainer, !available);
        if (Portrait.Button != null)
        {
            Portrait.Button.Enabled = result.Passed || result.IsCostRelatedRequirementOnly();
        }

        if (!available && unavailableReasonLabel)
        {
            PopulateUtil.Populate(unavailableReasonLabel, result.GetShortMessage());
        }
    }

    static void HandlePurchase(BaseDialog topDialog, BuildingTemplate building)
    {
        // The world is captured when the click happens, before Act calls back.
        var world = WorldView.Current.World;
		TrackEvent(building.id);
		
		Requirements.Act(building, (result) => {
            if(result.Success)
            {
                var groundPosition = WorldView.Current.GetGroundPointFromScreenCenter();
				// A negative x or y from FindFreeSpaceToFit means no free space was found near the
				// ground point under the screen centre.
				var tilePos = TileWorldUtils.FindFreeSpaceToFit(world, groundPosition, building);
				if (tilePos.x >= 0 && tilePos.y >= 0)
				{
					var editor = world.Editor;
					editor.StartPlacement(building, tilePos);
					// The shop dialog closes only once placement has started, so a failed fit
					// leaves it open behind the message.
					if (topDialog != null)
					{
						topDialog.Close();
					}
				}
				else
				{
					BasicDialog.Show(Lang.Tran("buy-building-no-space", "You do not have enough space to build this"));
				}	
            }

            // Any result that is not cancelled, success or failure, clears inactive dialogs.
            if(!result.Cancelled)
            {
                RootUI.Instance.DestroyAllInactiveDialogs();
            }
		});
    }

    static void HandlePurchase(BaseDialog topDialog, ResourceBundle bundle)
    {
        ResourceTO cost = bundle.GetSpendResource();
		TrackEvent(bundle.id);

        // Act checks the spend cost first. The confirmation opens only on success, and nothing is
        // bought until the player picks yes.
        Requirements.Act(Resource.CreateAndPopulate(Config.Shared, cost), (result) => {
            if(result.Success)
            {
                var buyResource = bundle.GetPurchaseResource();
                var confirmation = "Buy " + WolfLang.String(buyResource.type, buyResource.amount) + " for " + WolfLang.String(cost.type, cost.amount) + "?";
                BasicDialog.Show(confirmation, new Dictionary<string, Action> {
                        { Lang.Tran("yes"), () => {
                            BuyResourceCommand.CreateAndEnqueue(buyResource, cost);
                            if (topDialog != null)
                            {
                                topDialog.Close();
                            }
                            RootUI.Instance.DestroyAllInactiveDialogs();
                        }},
                        { Lang.Tran("no"), () => {}},
                });
            }
        });
    }

    static void HandlePurchase(BaseDialog topDialog, ShopChestItem chest)
    {
		TrackEvent(chest.id);
        Requirements.Act(chest.cost, x => {
            if (x.Success)
            {
                // The dialog closes before the chest coroutine starts.
                if (topDialog != null)
                {
                    topDialog.Close();
                }
                BuyChestCommand.StartCoroutine(chest);
            }
        });
    }

    static void HandlePurchase(BaseDialog topDialog, InAppPurchaseBundle bundle)
    {
        TrackEvent(bundle.id);
        // Runs on the session object, so the purchase coroutine is not tied to this entry's game
        // object.
        Session.Instance.StartCoroutine(WolfIAP.StartPurchaseTask(bundle,null,"shop"));
    }

	static void TrackEvent(string id)
	{
		// For example, id farm is sent as app_funnel_page shop_button_farm.
		Analytics.TrackEvent("app.view",new Dictionary<string,string>(){{"app_funnel_page","shop_button_"+id}});
	}
}
