/*
 * Dialog that lists supply-drop chests from the inventory in a chest selector and plays a space
 * bridge sequence when one is opened. Confirming a chest consumes it, warms up the director and
 * refreshes the carousel. A supply-drop reward arriving through the records' OnRewardApplied event
 * starts the director's sequence. When the sequence finishes, the most recent reward decides what
 * follows: a troop unlock overlay, a duplicate-converted-to-spark overlay, or a plain reward
 * dialog. While the dialog is open it overrides the reward notification handler, and
 * DialogContext.content records the current stage for ApplyContext.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using comms;
using com.torvinex.wolf.model;

public class SpaceBridgeDialog : BaseDialog
{
	[SerializeField] private ChestSelector chestSelector;
    [SerializeField] private GameObject hiddenDuringSequence;
    [SerializeField] private GameObject visibleWhenSupplyDropAvailable;
    
    [SerializeField] private ResourceAmountSymbol sparkResource;
    [SerializeField] private SpaceBridgeTroopOverlay troopUnlockedOverlay;
    [SerializeField] private SpaceBridgeSparkOverlay convertToSparkOverlay;
    [SerializeField] private SpaceBridgeSparkOverlay convertedToSparkOverlay;
    
    /// <summary>
    /// Last inventory snapshot handed to the selector; each refresh replaces it.
    /// </summary>
    private List<InventoryItemTO> chestRewards;

    /// <summary>
    /// Created once on the background scene in TransitionDialogIn and null before that.
    /// </summary>
    private SpaceBridgeDirector director;
    
    public override bool IsBlocking
    {
        // The dialog counts as blocking only while the director has sequence keyframes pending.
        get { return director != null && director.IsRunning; }
    }

    private void Awake()
    {
        chestSelector.OnConfirmed += ChestConfirmed;
        // Subscribing here means inventory changes from this point on redraw the carousel.
        Register();
        
        if (troopUnlockedOverlay != null)
            troopUnlockedOverlay.gameObject.SetActive(false);
        if (convertToSparkOverlay != null)
            convertToSparkOverlay.gameObject.SetActive(false);
        if (convertedToSparkOverlay != null)
            convertedToSparkOverlay.gameObject.SetActive(false);
        
        // Overrides the global reward handler for the dialog's lifetime; OnDestroy restores it.
        RewardNotification.OverrideRewardHandler(HandleReward);
    }

    private void InventoryUpdated()
    {
        // Skips redraws while the dialog is hidden; TransitionDialogIn refreshes on show anyway.
        if (gameObject.activeInHierarchy)
            RefreshCarousel();
    }
    
    //// If the user gets ANY chest rewards while this dialog is open, we want to STASH them
    //// This dialog will collect them explicitly and keep track of the inventory slots they use as they're consumed
    ///  Returns true if the reward was stashed (and FALSE if it shouldn't be)
    private bool HandleReward(RewardTO reward)
    {
        bool stashed = false;
        if (reward.rewardTemplate.ChestReward != null && !reward.claimed)
        {
            StashRewardCommand.CreateAndEnqueue(Session.Instance.Profile, reward);
            stashed = true;
        }

        return stashed;
    }
    
    
    protected override void TransitionDialogIn()
    {
        base.TransitionDialogIn();
        RefreshCarousel();
        
        // The background scene must exist before the director can be attached to it.
        DialogBackgroundSceneView<SpaceBridgeView>.Ensure(Config.Shared.uiConfig.spaceBridgeBackground);

        // The director is created once and reused, so later transitions only refresh the carousel.
        if (DialogBackgroundSceneView<SpaceBridgeView>.Instance != null &&
            director == null)
        {
            director = DialogBackgroundSceneView<SpaceBridgeView>.Instance.gameObject.AddComponent<SpaceBridgeDirector>();
            director.OnSequenceFinished += SequenceFinished;
            director.Setup(DialogBackgroundSceneView<SpaceBridgeView>.Instance);
        }
    }

    private void Register()
    {
        if (Session.Exists)
        {
            var userProfile = Session.Instance.Profile;
            var userRecords = userProfile.Records;
            // Removing and then adding stops a repeated Register from attaching the handlers
            // twice.
            userRecords.OnRewardApplied -= RewardReceived;
            userRecords.OnRewardApplied += RewardReceived;
            userProfile.Inventory.InventoryChanged -= InventoryUpdated;
            userProfile.Inventory.InventoryChanged += InventoryUpdated;
        }
    }

    private void Unregister()
    {
        if (Session.HasProfile)
        {
            Session.Instance.Profile.Records.OnRewardApplied -= RewardReceived;
            Session.Instance.Profile.Inventory.InventoryChanged -= InventoryUpdated;
        }
    }

    private void RewardReceived(BaseRewardTO reward)
    {
        // The `this` check is Unity's destroyed-object test. A sequence that is already running
        // ignores further supply-drop rewards.
        if (this && gameObject.activeInHierarchy && reward != null && ConfigUtils.IsFromSupplyDrop(reward) &&
            director != null &&
            !director.IsRunning)
        {
            StartSequence(reward);
        }
    }
    
    private void StartSequence(BaseRewardTO reward)
    {
        if (director.StartSequence(reward))
        {
            // The UI is hidden only if the director actually started keyframes; the context is set
            // either way.
            hiddenDuringSequence.SetActiveIfExists(false);
        }
		
		DialogContext.content = "sequence";
		ApplyContext();
    }
    
    private void SequenceFinished()
    {
        // The last entry in RecentRewards is taken as the reward the sequence just revealed.
        var rewards = Session.Instance.Profile.Records.RecentRewards;
        if (rewards.Count > 0)
        {
            var used = false;
            var last = rewards[rewards.Count - 1];
            if (last.rewardTemplate != null && last.rewardTemplate.TroopUnlockReward != null)
            {
                // On the duplicate path, the spark label first shows the old balance, for example
                // 450 when the balance is 500 and 50 was gained. After the first overlay is
                // clicked, it shows the full balance.
                if (director != null && director.WasDupe())
                {
                    if (convertToSparkOverlay != null)
                    {
                        var resources = Session.Instance.Profile.Resources;
                        var path = Config.Shared.GetUpgradePathById(last.rewardTemplate.TroopUnlockReward.troopUpgradePath);
                        if (path != null && sparkResource != null)
                        {
                            sparkResource.Auto = false;
                            sparkResource.SetAmount(resources.Get(ResourceType.Spark) - path.sparkOnDuplicateUnlock);
                        }
                        convertToSparkOverlay.gameObject.SetActive(true);
                        convertToSparkOverlay.SetUp(last.rewardTemplate.TroopUnlockReward, () =>
                        {
                            director.RemoveReward(withVfx: false);
                            convertToSparkOverlay.gameObject.SetActive(false);
                            if (convertedToSparkOverlay != null)
                            {
                                if (path != null && sparkResource != null)
                                {
                                    sparkResource.SetAmount(resources.Get(ResourceType.Spark));
                                }
                                convertedToSparkOverlay.gameObject.SetActive(true);
                                convertedToSparkOverlay.SetUp(last.rewardTemplate.TroopUnlockReward, OnConvertedToSparkClicked);
                            }
                            else
                            {
                                hiddenDuringSequence.SetActiveIfExists(true);
                            }
                        });
                        used = true;
                    }
                }
                else
                {
                    if (troopUnlockedOverlay != null)
                    {
                        troopUnlockedOverlay.gameObject.SetActive(true);
                        troopUnlockedOverlay.SetUp(last.rewardTemplate.TroopUnlockReward, OnTroopShown);
                        used = true;
                    }
                }
            }

            // Non-troop rewards, and troop rewards whose overlay is not assigned, fall back to the
            // plain reward dialog. The camera resets only when that dialog closes.
            if (!used)
            {
                director.RemoveReward(withVfx: false);
                hiddenDuringSequence.SetActiveIfExists(true);
                RewardDialog.Show(rewards[rewards.Count - 1]).Closed += delegate { director.ResetCamera(); };
            }
        }
        
		DialogContext.content = "finished";
		ApplyContext();
    }
    
    private void OnConvertedToSparkClicked()
    {
        director.ResetCamera();
        convertedToSparkOverlay.gameObject.SetActive(false);
        hiddenDuringSequence.SetActiveIfExists(true);
    }

    private void ChestConfirmed(DraggableChestItem chest)
    {
        if (chest != null && Session.HasProfile)
        {
            ConsumeInventoryCommand.CreateAndExecute(Session.Instance.Profile, chest.Item);

            if (director != null)
            {
                // The warmup runs the first keyframe endlessly until StartSequence stops all
                // coroutines.
                director.WarmupSequence();
            }

            RefreshCarousel();
        }
    }
    
    private void RefreshCarousel()
    {
        var profile = Session.Instance.InitUserProfile();
        chestRewards = profile.Inventory.GetSupplyDrops();
        chestSelector.Setup(chestRewards);
        // The supply-drop-only UI shows when at least one chest remains.
        visibleWhenSupplyDropAvailable.SetActiveIfExists(chestRewards.Count > 0);
        
        DialogContext.content = "carousel";
        ApplyContext();

    }

    public void GetMoreClicked()
    {
        ShowChestShop();
    }

    public static void Show()
    {
		Session.Instance.Scenes.ShowSpaceBridgeDialog();
    }
    
    public static void ShowChestShop()
    {
        // Opens the first shop category with any item that carries a chest; does nothing if there
        // is none.
        var category = Config.Shared.shopCategories.FirstOrDefault( c => c.items.Exists(a => a.chest != null));
        if (category != null)
        {
            ShopDialog.ShowCategory(category);
        }
    }
    
    /// <summary>
    /// Returns 0 when there is no profile, inventory or supply-drop list.
    /// </summary>
    public static int GetNumChestsToShow()
    {
        if (Session.HasProfile && Session.Instance.Profile.Inventory != null)
        {
            List<InventoryItemTO> chests = Session.Instance.Profile.Inventory.GetSupplyDrops();
            if (chests != null)
            {
                return chests.Count;
            }
        }
        return 0;
    }
    
    protected override string GetTrackingAppFunnelPage()
    {
        return "canvas_spacebridge";
    }
    
    private void OnEnable()
	{
		Sound.SwitchMusic(Sound.Music.Spaceship);
	}

	private void OnDestroy()
    {
        // Besides restoring the handler and dropping subscriptions, destroying the background
        // scene also removes the director component added to it.
        RewardNotification.ResetRewardHandler();
        Unregister();
        
        if (DialogBackgroundSceneView<SpaceBridgeView>.Instance)
        {
			Destroy(DialogBackgroundSceneView<SpaceBridgeView>.Instance.gameObject);
        }
		Sound.SwitchMusic(Sound.Music.Canvas);
    }
    
    private void OnTroopShown()
    {
        // Ends the troop-unlock path: the camera goes back, the troop is removed with its VFX
        // (withVfx defaults to true) and the hidden UI returns.
        director.ResetCamera();
        director.RemoveReward();
        if (hiddenDuringSequence != null)
            hiddenDuringSequence.SetActive(true);
        if (troopUnlockedOverlay != null)
            troopUnlockedOverlay.gameObject.SetActive(false);
    }
}
