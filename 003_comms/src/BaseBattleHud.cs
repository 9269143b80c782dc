/*
 * An abstract battle HUD that tracks a BattleDirector from the primary TileWorld. Start subscribes
 * to stage changes and stolen-resource changes, records the total raidable gold and alloy, and
 * draws the resource bars without animation. Resource events only set a flag, and Update then
 * redraws the bars with animation, shows the remaining time, and keeps a ChannelHider while the
 * finish is imminent. When the stage becomes Finished it runs the campaign node's win or lose
 * dialog and shows the post-battle screen after it, or straight away. Subclasses supply the exit
 * texts and can extend the virtual handlers.
 */
using UnityEngine;
using System.Collections.Generic;

public abstract class BaseBattleHud : BaseHudUi {

    public ExitBattleButton ExitButton;
    public UILabel TimeRemaining;
    public GameObject TimeRemainingPanel;
    public GameObject HonourPanel;

    public abstract string GetExitText();
    public abstract string GetExitButtonText();

	/// <summary>
	/// Reads TileWorld.Primary on every access rather than caching it.
	/// </summary>
	public TileWorld World {
		get {
			return TileWorld.Primary;
		}
	}

#region battle info
    protected BattleDirector Director;
    public ResourceAmountSymbol AlloyTotalBar;
    public ResourceAmountSymbol GoldTotalBar;
    public ResourceAmountSymbol GoldReceivingBar;
    public ResourceAmountSymbol HonorBar;

    /// <summary>
    /// Set by HandleResourceChanged and cleared by UpdateResource, so several change events in one
    /// frame cause a single redraw.
    /// </summary>
    bool resourceChanged;
#endregion

    protected bool TestMode;
    /// <summary>
    /// Raidable totals per resource, recorded once in Start; only gold and alloy are stored.
    /// </summary>
    Dictionary<com.torvinex.wolf.config.ResourceType, int> totalRaidable = new Dictionary<com.torvinex.wolf.config.ResourceType, int>();
    ChannelHider endOfBattleHider;

    /// <summary>
    /// Update, UpdateResource and RetreatBattle use the Director and totals set here, so an
    /// override of Start needs to call base.Start. The Director lookup result is used without a
    /// null check.
    /// </summary>
    protected virtual void Start()
    {
        Director = World.FindComponent<BattleDirector>();
        Director.StageChanged += HandleBattleStageChanged;
        Director.StolenResources.Changed += HandleResourceChanged;

        totalRaidable[com.torvinex.wolf.config.ResourceType.Gold] = Director.Setup.FindTotalResourceGivenToRaid(com.torvinex.wolf.config.ResourceType.Gold);
        totalRaidable[com.torvinex.wolf.config.ResourceType.Alloy] = Director.Setup.FindTotalResourceGivenToRaid(com.torvinex.wolf.config.ResourceType.Alloy);


        // The first draw is not animated; later redraws in Update are.
        UpdateResource(false);

        if (ExitButton) {
            ExitButton.Confirmed += RetreatBattle;
            ExitButton.ConfirmText = GetExitButtonText();
            // When CanExit is false the button is hidden, but its Confirmed handler stays
            // attached.
            if (!CanExit) {
                ExitButton.gameObject.SetActive(false);
            }
        }

        if (HonourPanel != null) {
            HonourPanel.SetActive(false);
        }
    }

    protected virtual void Update()
    {
        if (resourceChanged) {
            UpdateResource(true);
        }

        bool timePanelVisible = false;
        // The time label shows only while the director reports that time matters, with the
        // remaining seconds floored to a whole number.
        if (Director != null && TimeRemaining) {
            timePanelVisible = Director.ShouldCareAboutTime();
            if (!timePanelVisible) {
                TimeRemaining.gameObject.SetActive(false);
            }
            else {
                TimeRemaining.gameObject.SetActive(true);
                TimeRemaining.text = DateUtils.CreateFriendlyTimeSpanString(Mathf.FloorToInt(Director.TimeRemaining));
            }
        }
        // The panel stays hidden when either the Director or the label is missing.
        GameObjectUtils.SetActiveIfExists(TimeRemainingPanel, timePanelVisible);

        if (Director != null) {
            // The hider exists only while FinishImminent is true: it is added with that channel
            // name when the finish becomes imminent and destroyed when it no longer is.
            if (endOfBattleHider && !Director.FinishImminent) {
                Destroy(endOfBattleHider);
            }
            else if (!endOfBattleHider && Director.FinishImminent) {
                endOfBattleHider = gameObject.AddComponent<ChannelHider>();
                endOfBattleHider.SetChannel("battlefinishimminent");
            }
        }
    }


    public virtual void RetreatBattle()
    {
        Director.Retreat();
    }

    protected virtual void HandleBattleStageChanged(com.torvinex.wolf.config.BattleDirectorStage stage)
    {
        // Only the Finished stage is handled here, and only when the world setup asks for a result
        // screen.
        if (stage == com.torvinex.wolf.config.BattleDirectorStage.Finished) {

            if (World.Setup.ShowResultScreen)
            {
                bool success = false;
                if (World != null && World.Setup != null)
                {
                    WorldSetup setup = World.Setup;
                    com.torvinex.wolf.config.CampaignNode node = setup.GetCampaignNode();

                    if (node != null)
                    {
                        var battleDirector = World.FindComponent<BattleDirector>();
                        if (battleDirector != null)
                        {
                            com.torvinex.wolf.config.DialogScript dialogScript = null;
                            if (battleDirector.UserWon)
                            {
                                dialogScript = node.endWinDialog;
                            }
                            else
                            {
                                dialogScript = node.endLoseDialog;
                            }
                            if (dialogScript != null && Session.Instance.Prompts != null)
                            {
                                // RunDialogDirect gets ShowPostBattleScreen as its callback, so
                                // the screen follows the dialog; success stays false when no node,
                                // director, script or prompts exist.
                                success = Session.Instance.Prompts.RunDialogDirect(dialogScript, ShowPostBattleScreen);
                            }
                        }
                    }
                }

                if (!success)
                {
                    ShowPostBattleScreen();
                }
            } else {
                Logger.InfoCh("tileworld", "Battle finished but World.Setup.ShowResultScreen is false. Assuming trigger system will do the actual ending to go to a different screen.");
            }
        }
    }

    void ShowPostBattleScreen()
    {
        Sound.StopMusic();
        DialogBackgroundSceneView<TroopSelectView>.Ensure(Config.Shared.uiConfig.TroopSelectViewPrefab);
        var battleDirector = World.FindComponent<BattleDirector>();
        // The XP dialog appears only for battles the user did not defend that gave XP; every other
        // finish shows the plain post-battle screen.
        if (battleDirector != null && !battleDirector.UserOnDefense && World.BattleGaveXP())
        {
            PostBattleXPDialog.Show(World);
        } else {
            PostBattleScreen.Show(World);
        }
    }


    void HandleResourceChanged(com.torvinex.wolf.config.ResourceType arg1, int arg2, int arg3)
    {
        // The arguments are ignored, and the redraw is deferred to the next Update.
        resourceChanged = true;
    }

    protected void UpdateResource(bool animate)
    {
        resourceChanged = false;

        UpdateResourceBar(GoldTotalBar, com.torvinex.wolf.config.ResourceType.Gold, animate);
        UpdateResourceBar(AlloyTotalBar, com.torvinex.wolf.config.ResourceType.Alloy, animate);
        if (GoldReceivingBar) {
			UserProfile user = Session.Instance.Profile;
			// Example: holding 1000 gold with 250 stolen this battle shows 1250 against the
			// profile's gold cap.
			int resV = user.Resources.Get(com.torvinex.wolf.config.ResourceType.Gold);
			if (Director != null) {
                resV = resV + Director.StolenResources.Get(com.torvinex.wolf.config.ResourceType.Gold);
			}
            GoldReceivingBar.SetAmount(resV, user.Resources.GetCap(com.torvinex.wolf.config.ResourceType.Gold), animate);
        }
    }

    void UpdateResourceBar(ResourceAmountSymbol resourceBar, com.torvinex.wolf.config.ResourceType resourceType, bool animate)
    {
        if (resourceBar) {
            // Example: with 5000 gold raidable and 1200 stolen, the bar shows 3800 of 5000. The
            // other branch shows held plus stolen against the cap.
            if (GameFeatures.Instance.Battle_ShowRaidableRemains && totalRaidable.ContainsKey(resourceType)) {
                int total = totalRaidable[resourceType];
                int remaining = total - Director.StolenResources.Get(resourceType);
                resourceBar.SetAmount(remaining, total, animate);
            }
            else {
                UserProfile user = Session.Instance.Profile;
                int resV = user.Resources.Get(resourceType);
                if (Director != null) {
                    resV = resV + Director.StolenResources.Get(resourceType);
                }
                resourceBar.SetAmount(resV, user.Resources.GetCap(resourceType), animate);
            }
        }
    }

}
