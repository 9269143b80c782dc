/*
 * Applies an alliance project status notification: it keeps the status and its template, patches
 * the player's alliance projects and perks when added, and builds the completion toast text.
 * PopulateFromTo must run before OnAdded or SetupToast, since both read the stored status and
 * template.
 */
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using System.Collections.Generic;
using UnityEngine;

public class ProjectStatusNotification : NotificationBase
{
	private AllianceProjectStatusTO status;
	private AllianceProjectTemplate template;

	public ProjectStatusNotification()
	{
	}

	public override void PopulateFromTo(com.torvinex.wolf.commands.NotificationTO notificationTo)
	{
		base.PopulateFromTo(notificationTo);
		this.status = notificationTo.projectStatus;
		// The template lookup may yield null; OnAdded and SetupToast both guard against that.
		this.template = Config.Shared.GetAllianceProjectById(this.status.projectTemplateId);
	}

	public override void OnAdded(NotificationPeriod period)
	{
		base.OnAdded(period);
		Alliance myAlliance = Session.Instance.MyAlliance;
		if (myAlliance == null)
		{
			return;
		}
		AllianceProjects projects = myAlliance.Projects;
		// Project lists not yet loaded are left alone, so only already-loaded data is patched.
		if (projects.Loaded)
		{
			projects.UpdateFromTO(this.status, period);
		}
		// Perks are replaced wholesale only for live notifications carrying at least one id; an
		// empty or missing list keeps the current perks.
		if (period == NotificationPeriod.Live && this.status.currentPerkIds != null && this.status.currentPerkIds.Count > 0)
		{
			myAlliance.Perks.Clear();
			myAlliance.Perks.Add(this.status.currentPerkIds);
			Logger.InfoCh("alliance", new object[] { "Alliance perk ids updated: ", string.Join(", ", this.status.currentPerkIds.ToArray()) });
		}
		// Any period except Historic may show the completion dialog, and only for completed
		// projects whose template requires resources.
		if (period != NotificationPeriod.Historic && this.template != null && this.status.completed && this.template.resourceRequired != null)
		{
			Session.Instance.Queues.QueueNonBattle(() => AllianceProjectCompleteDialog.Show(this.status));
			Analytics.TrackEvent("alliance.project.complete", new Dictionary<string, string>
			{
				{ "ig_item", this.template.id },
				{ "ig_item_group", "project" },
				{ "ig_progress", "100" }
			});
		}
	}

	protected override void SetupToast(Toast toast)
	{
		if (toast.Labels)
		{
			Dictionary<string, string> strs = new Dictionary<string, string>()
			{
				{ "ProjectName", this.template != null ? Lang.Tran(this.template.name, null) : string.Empty }
			};
			toast.Labels.SetText(Lang.Tran("project-status-notification-title", strs, "Congratulations!"), 0);
			toast.Labels.SetText2(Lang.Tran("project-status-notification-subtitle", strs, "[ProjectName] complete!"));
		}
	}
}
