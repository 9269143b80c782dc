/*
 * Drives the context menu for one alliance project. It is fed a status pair made of the current
 * built level and the next level being funded. Setup hooks the pair's Completed and Updated events
 * so UpdateStatus redraws the menu, and UpdateNewLevel moves to the following pair when the next
 * level completes. UpdateStatus shows one of the max-level, locked or upgrading states. In the
 * upgrading state it splits donations into fixed-size chunks to fill a contribution grid and reads
 * the player's own donation cooldown. The button handlers charge through Requirements.Act, send a
 * server command, then redraw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using com.torvinex.wolf.commands;
using System.Text.RegularExpressions;

public class AllianceProjectContextMenu : AllianceContextMenu
{
	[SerializeField] private AllianceProjectContributionGridEntry gridPrefab;
	
	[SerializeField] private UILabel titleLabel;
    
	[SerializeField] private UILabel descriptionLabel;
	[SerializeField] private UILabel perksListLabel;
	
	[SerializeField] private UILabel levelLabel;
	[SerializeField] private UILabel nextLevelLabel;
	[SerializeField] private UILabel nextLevelUnlocksLabel;
	[SerializeField] private UILabel progressToNextLevelLabel;
	[SerializeField] private UILabel contributionsOfRequired;
	
	[SerializeField] private ButtonSymbol contributeButton;
	[SerializeField] private GameObject contributeContainer;
	[SerializeField] private ResourceAmountSymbol allianceRewardResource;
	[SerializeField] private UILabel allianceRewardLabel;
	[SerializeField] private ResourceAmountSymbol contributionAmount;
	
	/// <summary>
	/// Empty by default, so the loops in UpdateStatus run even when nothing is assigned in the
	/// inspector.
	/// </summary>
	[SerializeField] private GameObject[] nextLevelObjects = new GameObject[0];
	
	[SerializeField] private GameObject[] cooldownObjects = new GameObject[0];
	[SerializeField] private ResourceAmountSymbol skipCooldownAmount;
	[SerializeField] private Countdown cooldownCountdown;
	
	[SerializeField] private UIGrid contributionsGrid;
	[SerializeField] private GameObject[] hiddenWhenUnbuilt;

	[SerializeField, Header("Max Level")] private GameObject maxLevelNode;
	
	[SerializeField, Header("Locked")] private GameObject lockedNode;
	[SerializeField] private InlineIconSymbol lockedRequirementSymbol;
	
	[SerializeField, Header("Upgrading")] private GameObject upgradingNode;

	[SerializeField] private GameObject debugComplete;
	
	/// <summary>
	/// Pool of grid entries handed to ContentFiller.ContentFill on each redraw.
	/// </summary>
	private List<AllianceProjectContributionGridEntry> contributionUIs = new List<AllianceProjectContributionGridEntry>();
	
	private AllianceProjects.ProjectStatusPair status;
    
    /// <summary>
    /// The time the player's own donation cooldown ends. It is null when the player has not donated
    /// to the next level.
    /// </summary>
    private DateTime? donationEnabledAt;
    
    /// <summary>
    /// The menu is in cooldown only while server time is before that moment; a null value means no
    /// cooldown.
    /// </summary>
    private bool inCooldown { get { return donationEnabledAt.HasValue && ServerTime.Instance.GetCurrentTime() < donationEnabledAt.Value; } }
    
	/// <summary>
	/// Returns false when no AllianceMapUI is open, so the caller can tell that the menu was not
	/// shown.
	/// </summary>
	public static bool Show(AllianceProjects.ProjectStatusPair status)
    {
	    if(AllianceMapUI.Current != null)
	    {
            AllianceMapUI.Current.OpenProjectContextMenu(status);
		    return true;
	    }
		return false;
	}
	
	public void Setup(AllianceProjects.ProjectStatusPair status)
	{
		this.status = status;
		
		//update upon a new level getting built
		if (null != status.Next)
		{
			// Removing before adding keeps a single handler each time Setup runs again on the same
			// statuses.
			status.Next.Completed -= UpdateNewLevel;
			status.Next.Completed += UpdateNewLevel;

			//update upon new status, namely when new donations are received
			status.Next.Updated -= UpdateStatus;
			status.Next.Updated += UpdateStatus;
		}
		
		//update upon new status, namely when new donations are received
		if (null != status.Current)
		{
			status.Current.Updated -= UpdateStatus;
			status.Current.Updated += UpdateStatus;
		}

		UpdateStatus();
	}

	private void UpdateNewLevel()
	{
		// Skips a destroyed menu or a missing alliance. status.Next here is still the level that
		// just completed.
		if (this && null != status.Next
            && Session.HasProfile && Session.Instance.Profile.Alliance != null)
		{
			// Finds the pair whose Current is the completed level, so the menu moves on to the
			// level after it.
			var updatedStatus =
				Session.Instance.Profile.Alliance.Projects.GetProjectStatusPairs().Find(pair =>
					null != pair.Current && pair.Current.Template.id == status.Next.Template.id);
			
			Setup(updatedStatus);
		}
	}
	
	void Update()
	{
        // Runs every frame so the skip cost shrinks as the cooldown runs down.
        UpdateCooldownSkipCost();
		
		var widget = contributionsGrid.GetComponent<UIWidget>();
		if (null != widget)
		{
			// Sizes the grid's widget to the measured height of its content, rounded up to whole
			// pixels.
			var bounds = NGUIMath.CalculateRelativeWidgetBounds(contributionsGrid.transform);
			widget.height = Mathf.CeilToInt(bounds.size.y);
		}
	}
	
	private void UpdateCooldownSkipCost()
	{
		if(inCooldown)
		{
			// The cost is derived from the remaining time, so it is recomputed against the current
			// server time on each call.
			skipCooldownAmount.Set(ResourceType.Premium, TimeCost.GetCostForTime((DateTime)donationEnabledAt - ServerTime.Instance.GetCurrentTime()));
		}
	}
	
	private void UpdateStatus()
	{
		// Event and countdown callbacks may arrive after the menu is destroyed; Unity's bool check
		// stops those.
		if (!this || null == gameObject)
		{
			return;
		}

		// All state nodes are hidden first, so only the branch chosen below is shown.
		GameObjectUtils.SetActiveIfExists(lockedNode, false);
		GameObjectUtils.SetActiveIfExists(upgradingNode, false);
		GameObjectUtils.SetActiveIfExists(maxLevelNode, false);
		GameObjectUtils.SetActiveIfExists(debugComplete, false);

		// Before anything is built, Current is null and Next stands in. At max level, Next is null
		// and Current stands in.
		var activeStatus = status.Current ?? status.Next;
		var nextStatus = status.Next ?? status.Current;
		// A level-0 Current also counts as unbuilt.
		var unbuilt = status.Current == null || status.Current.Template.level == 0;
		// Example: unbuilt with Next at level 1 shows level 1 and next level 1; built level 3
		// shows level 3 and next level 4.
		var currentLevel = Mathf.Max(1, activeStatus.Template.level);
		var nextLevel = unbuilt ? 1 : currentLevel + 1;

		PopulateUtil.Populate(titleLabel, Lang.Tran(activeStatus.Template.upgradePath.name));
		PopulateUtil.Populate(descriptionLabel, Lang.Tran(activeStatus.Template.upgradePath.description));
		
		PopulateUtil.Populate(levelLabel, Lang.Tran("level-n", "Level", currentLevel.ToString(), "Level [Level]"));
		PopulateUtil.Populate(nextLevelLabel, Lang.Tran("level-n", "Level", nextLevel.ToString(), "Level [Level]"));
		PopulateUtil.Populate(nextLevelUnlocksLabel, Lang.Tran("level-n-unlocks", "Level", nextLevel.ToString(), "Level [Level] Unlocks"));

		foreach (var go in hiddenWhenUnbuilt)
		{
			GameObjectUtils.SetActiveIfExists(go, !unbuilt);
		}
		
		// With no next level, only the max-level node is shown and all donation parts below are
		// skipped.
		if (null == status.Next)
		{
			// display max level
			GameObjectUtils.SetActiveIfExists(maxLevelNode, true);
			return;
		}

		if (null != status.Next.Template.requirement)
		{
			// The next level's requirement is checked against the session's requirement context.
			// If it is unmet, the lock shows the requirement's goal progress with thousands
			// separators.
			var requirement = BasePredicate.Create(status.Next.Template.requirement);
			var satisfied = requirement.Evaluate(Session.Instance.RequirementContext);

			// if requirements failed, display lock
			if (!satisfied)
			{
				GameObjectUtils.SetActiveIfExists(lockedNode, true);
				
				if (lockedRequirementSymbol != null)
				{
					lockedRequirementSymbol.SetRightText(StringUtils.AddCommasToNumber(requirement.GetGoalProgress()));
				}
				
				return;
			}
		}

		// upgrading!
		GameObjectUtils.SetActiveIfExists(upgradingNode, true);
		
		// nextStatus is Next here, since Next is non-null past the max-level return.
		var donations = nextStatus.GetSortedDonations();
		var myDonations = new List<AllianceProjectDonationTO>();
		var project = nextStatus.Template;
		
		// A level with no required resource cannot take donations, so the menu closes.
		if (null == project.resourceRequired)
		{
			Close();
			return;
		}
		
		var chunkAmount = ConfigUtils.DonationChunkAmount(project);
        // Cleared on every redraw and set again only if the player appears among the donors.
        donationEnabledAt = null;
		
		foreach (var donation in donations)
		{
            if (donation.clide == Session.Instance.Profile.Clide)
            {
                // The cooldown ends project.cooldownSeconds after the donation's cooldown
                // timestamp. With several of the player's own donations, the last one in sorted
                // order wins.
                donationEnabledAt = DateUtils.UnixTimeStampToDateTime(donation.cooldownTimestamp).AddSeconds(project.cooldownSeconds);
            }

			// Cloned so that setting donated to the chunk size leaves the original donation
			// untouched. The same clone is added once per chunk.
			var pClone = ConfigUtils.ProtobufClone(donation);
			// Example: with a chunk of 100, a donation of 230 gives 2 entries and a donation of
			// 260 gives 3.
			var chunks = Mathf.RoundToInt((float)pClone.donated / chunkAmount);
			pClone.donated = chunkAmount;
			
			while (chunks-- > 0)
			{
				myDonations.Add(pClone);
			}
		}
		
		if (allianceRewardResource)
		{
			// The fame points are shown as an int and as text for the same reward.
			allianceRewardResource.SetAmount((int)project.famePoints);
		}
		if (allianceRewardLabel)
		{
		allianceRewardLabel.text = Lang.Tran("alliance-fame-reward", "Fame", project.famePoints.ToString(), "Kingdom Fame: +[Fame]");
		}
		
		UpdateCooldownSkipCost();
		if (cooldownCountdown && inCooldown) {
			cooldownCountdown.SetTargetTime((DateTime)donationEnabledAt);
			// The menu shows the contribute button again once the cooldown runs out.
			cooldownCountdown.OnFinished = UpdateStatus;
		}
		
		if (contributeContainer)
		{
			// The contribute controls and the cooldown objects are shown in opposite cases of
			// inCooldown.
			contributeContainer.SetActive(status.Next != null && !inCooldown);
		}
		foreach (var cooldownObject in cooldownObjects)
		{
			GameObjectUtils.SetActiveIfExists(cooldownObject, status.Next != null && inCooldown);
		}
		
		foreach (var nextLevelObject in nextLevelObjects)
		{
			nextLevelObject.SetActive(status.Next != null);
		}
		

		// Next is non-null at this point, so the progress-to-level text is the one shown.
		PopulateUtil.Activate(progressToNextLevelLabel, status.Next != null ? Lang.Tran("project-progress-to-level-n", "Level", nextLevel.ToString(), "Progress to Level [Level]") : Lang.Tran("project-contributors", "Project contributors"));

		if (perksListLabel)
		{
			// One line per perk. The fallback text splits the perk type's camel case, so a type
			// named MaxHealth would fall back to "Max Health [Value]".
			perksListLabel.text = string.Join("\n", status.Next.Template.perks
					.Select(perk => Lang.Tran(
						"perk-" + perk.ValueModifierPerk.perkType + "-oneline",
						"Value", perk.ValueModifierPerk.value.ToString(),
						Regex.Replace(perk.ValueModifierPerk.perkType.ToString(), "([a-z])([A-Z])", "$1 $2") + " [Value]"))
					.ToArray());
		}

		// Example: 1000 required in chunks of 100 gives 10 slots. The label shows the filled
		// entries over that count.
		var maxContributions = project.resourceRequired.amount / chunkAmount;
		PopulateUtil.Populate(contributionsOfRequired, Lang.Tran("number-of-number", new Dictionary<string, string>
			{
				{"Numerator", myDonations.Count.ToString()},
				{"Denominator", maxContributions.ToString()}
			}, "[Numerator]/[Denominator]"));
		// Null entries pad the list to the slot count, so the unfilled slots show as empty grid
		// entries.
		while (myDonations.Count < maxContributions)
		{
			myDonations.Add(null);
		}

		var widget = contributionsGrid.GetComponent<UIWidget>();
		if (null != widget)
		{
			// Reset before refilling; Update sets the height again from the measured bounds.
			widget.height = 0;
		}
		
		// Fills the grid from myDonations, reusing entries in contributionUIs and passing each
		// donation, or null, to its Setup.
		ContentFiller.ContentFill(
			contributionsGrid.gameObject,
			gridPrefab,
			contributionUIs,
			myDonations,
			delegate(AllianceProjectContributionGridEntry ui, AllianceProjectDonationTO contribution)
			{
				ui.Setup(contribution);
			});

		if (contributionAmount)
		{
			contributionAmount.Set(project.resourceRequired.type, chunkAmount);
		}
	}

	public void PayToSkipCooldownClicked()
	{
		// Captures the template and the remaining time at click time, so the command carries the
		// same duration the cost was computed from.
		var template = status.Next.Template;
        var time = ((DateTime)donationEnabledAt) - ServerTime.Instance.GetCurrentTime();
        var cost = TimeCost.GetCostForTime(time);
		var skipCost = ConfigUtils.CreateResource(skipCooldownAmount.Type, cost);
		
        // Requirements.Act decides whether the player can pay skipCost; the command is queued only
        // on success.
        Requirements.Act(skipCost, delegate(RequirementActionResult result) {
            if (!result.Success) { return; }
			
			// CHARGE PLAYER
            comms.PayToSkipAllianceProjectCooldownCommand.CreateAndEnqueue(template, skipCost, (int)time.TotalSeconds);
			
			// UPDATE LAYOUT
			UpdateStatus();
        });
    }
    
    public void DebugCompleteClicked()
    {
    }
	
	public void ContributeClicked()
	{
		var profileResources = Session.Instance.Profile.Resources;
		// Locals pin the next level's status and template for the async callbacks, even if a
		// redraw replaces this.status.
		var status = this.status.Next;
		var project = this.status.Next.Template;
		var donationAmount = ConfigUtils.DonationChunkAmount(project);
		
		Requirements.Act(ConfigUtils.CreateResource(project.resourceRequired.type, donationAmount), delegate(RequirementActionResult result) {
			if (!result.Success) { return; }
			
			AllianceProjectDonationTO myDonation = null;
			// With mocked comms, the resources are spent and the donation recorded locally, and no
			// request is sent.
			if (DeviceSettings.MockedComms)
			{
				profileResources.Spend(project.resourceRequired.type, donationAmount);
				myDonation = status.AddMyDonation(donationAmount);
				UpdateStatus();
				return;
			}
			
			// When online, the donation is shown at once and its lastDonationTimestamp goes with
			// the request. When offline, 0 is sent instead.
			if (Session.Instance.Network.IsOnline())
			{
				myDonation = status.AddMyDonation(donationAmount);
				UpdateStatus();
			}
				
			comms.ContributeToAllianceProjectCommand.Request(project, donationAmount, (null == myDonation)? 0 : myDonation.lastDonationTimestamp, delegate(WolfServiceResp resp) {
				// The menu may be gone when the reply arrives; analytics are still sent in that
				// case.
				if (this)
				{
					UpdateStatus();
				}

				// Progress is reported as a whole percentage, so a progress of 0.45 is sent as 45.
				Analytics.TrackEvent("alliance.project.progress", new Dictionary<string, string>
                {
                    {"ig_item", project.id},
                    {"ig_item_group", "project"},
                    {"ig_progress", Convert.ToInt32(status.Progress*100f) + ""},
                    {"ig_item_currency_type", project.resourceRequired.type.ToString()},
                    {"ig_item_quantity", donationAmount + ""}
                });
			}, delegate {
				OfflineUtils.ShowDonationOfflineFail();
			});
		});
	}
	
	public void ShowProjectInProgress()
	{
		// Closes this menu before the map selects the in-progress project.
		Close();
		AllianceMapUI.Current.SelectInProgressProject();
	}
}
