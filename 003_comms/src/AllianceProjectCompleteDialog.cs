/*
 * Shows the dialog for a completed alliance project. It displays the project title, the first stat
 * boost perk when there is one, the portrait, and the top contributor and the player's own
 * donation rows. Show builds the project status from the transfer object before Start runs and
 * fills the UI. If there are donations, Start makes sure the alliance members are loaded before
 * the rows are filled.
 */
using System.Linq;
using System.Collections.Generic;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using comms;
using UnityEngine;

public class AllianceProjectCompleteDialog : BasicDialog
{
	[SerializeField] private ProjectLeaderboardDonation	topContributor;
	[SerializeField] private ProjectLeaderboardDonation	myContribution;
	[SerializeField] private PortraitPanelSymbol		projectPortrait;
	[SerializeField] private UILabel					title;
	[SerializeField] private UILabel					subtitle;
	[SerializeField] private UILabel					sectionTitle;
	[SerializeField] private UILabel					rewardAmount;
	[SerializeField] private UILabel					projectDescription;
	[SerializeField] private GameObject					reward;
	[SerializeField] private GameObject					statBoost;
	[SerializeField] private GameObject					descOnly;
	[SerializeField] private MonoBehaviour				disableBehavior;
	
	AllianceProjectStatus								project;
	
	/// <summary>
	/// The dialog is added before project is assigned, and Start reads project, so this relies on
	/// Start running after Show returns.
	/// </summary>
	public static AllianceProjectCompleteDialog Show(com.torvinex.wolf.model.AllianceProjectStatusTO project)
	{
		var unityAsset	= Config.Shared.uiConfig.allianceProjectCompleteDialog;
		var prefab		= ResourceLoader.Instance.Load(unityAsset);
		var dialog		= RootUI.AddDialogPrefab<AllianceProjectCompleteDialog>(prefab);
		
		dialog.project	= new AllianceProjectStatus(project.projectTemplateId);
		dialog.project.PopulateFromTO(project);
		
		return dialog;
	}
	
	protected override void Start ()
	{
		base.Start();
		
		UserProfile		profile = Session.Instance.Profile;
		var				projectTemplate	= project.Template;
		
		disableBehavior.enabled = false;
		reward.SetActiveIfExists(false);
		
		var localisationVars = new Dictionary<string, string>
							{
								{ "project", Lang.Tran(projectTemplate.name, null).ToUpper() },
								{ "level", projectTemplate.level.ToString() },
							};
		
		PopulateUtil.Populate(title, Lang.Tran("project-complete-title", null));
		
		// Only the first perk is shown. Its value is offered to the text both raw and multiplied
		// by 100, for example 0.15 gives a value of 0.15 and a percentage of 15.
		if (projectTemplate.perks.Count > 0)
		{
			statBoost.SetActiveIfExists(true);
			descOnly.SetActiveIfExists(false);
			
			var			perk	= projectTemplate.perks[0];

			localisationVars.Add("value", "" + perk.ValueModifierPerk.value); //< kept as 'value' to aviod many varients across a dozen languages.
			localisationVars.Add("percentage", "" + (perk.ValueModifierPerk.value * 100));
			
			PopulateUtil.Populate(subtitle, Lang.Tran("project-complete-subtitle", localisationVars, null));
		
			// The text keys are built from the perk type. If a translation is missing, the
			// fallback text uses the raw perk type name.
			PopulateUtil.Populate(sectionTitle, Lang.Tran("perk-" + perk.ValueModifierPerk.perkType + "-complete-sectiontitle", localisationVars, perk.ValueModifierPerk.perkType + " INCREASED TO" ));

			PopulateUtil.Populate(rewardAmount, Lang.Tran("perk-" + perk.ValueModifierPerk.perkType + "-amount", localisationVars, "[value]"));
		}
		
		topContributor.gameObject.SetActive(false);
		myContribution.gameObject.SetActive(false);
		
		if (project.Donations != null
			&& project.Donations.Count > 0)
		{
			// make sure the members of this alliance have been loaded
			if (!profile.Alliance.Members.Loaded)
			{
				// Donations are filled only after the member request succeeds. On failure, both
				// rows stay hidden.
				GetAllianceMembersCommand.Request(profile.Alliance, (resp) =>
				{
					PopulateDonations();
				}, () => { });
			}
			else
			{
				PopulateDonations();
			}
		}
		
		if (projectPortrait != null)
		{
			projectPortrait.SetTemplate(projectTemplate);
		}
	}
	
	/// <summary>
	/// Takes the donations in their sorted order. The first entry is shown as rank 1, and the
	/// player's own row uses their position plus one, so index 2 shows as rank 3. The player's row
	/// stays hidden when they did not donate.
	/// </summary>
	public void PopulateDonations()
	{
		var									profile			= Session.Instance.Profile;
		var									template		= project.Template;
		List<AllianceProjectDonationTO>		outDonations	= project.GetSortedDonations();
		
		topContributor.gameObject.SetActive(true);
		topContributor.UpdateDonation(1, template, outDonations.First());
		
		var donationIdx = outDonations.FindIndex(d => d.clide == profile.Clide);
		if (donationIdx != -1)
		{
			var donation = outDonations[donationIdx];
			myContribution.gameObject.SetActive(true);
			myContribution.UpdateDonation(donationIdx + 1, template, donation);
		}
	}
}
