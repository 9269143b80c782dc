/*
 * Tracks donation progress toward one alliance project template. The status is filled from a full
 * status TO, from other players' donation notifications and from this player's own donations.
 * Updated is raised after each of these changes. Completed is raised when a local donation first
 * reaches the requirement. Projects with no resource cost can finish themselves once their
 * requirement predicate passes.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using com.torvinex.wolf.commands;

public class AllianceProjectStatus
{
	/// <summary>
	/// This guard makes TryAutoComplete send at most one request per instance, even when that
	/// request fails.
	/// </summary>
	private bool triedAutoComplete;

	public event Action Updated;

	public event Action Completed;

	public bool Complete { get; private set; }

	public List<AllianceProjectDonationTO> Donations { get; private set; }

	public AllianceProjectTemplate Template { get; private set; }

	public int TotalDonated { get; private set; }

	public BasePredicate Predicate { get; private set; }

	public float Progress
	{
		get
		{
			// With no resource requirement, progress is 0. A zero amount counts as done. Otherwise
			// the value is a plain ratio, for example 150/200 = 0.75, and it can go above 1.
			if (Template.resourceRequired == null)
			{
				return 0f;
			}
			if (Template.resourceRequired.amount == 0)
			{
				return 1f;
			}
			return (float)TotalDonated / (float)Template.resourceRequired.amount;
		}
	}

	public AllianceProjectStatus(string templateId)
	{
		Template = Config.Shared.GetAllianceProjectById(templateId);
		// The template must exist, because its requirement is read right away to build the
		// predicate.
		Predicate = BasePredicate.Create(Template.requirement);
	}

	public List<AllianceProjectDonationTO> GetSortedDonations()
	{
		List<AllianceProjectDonationTO> sortedDonations = new List<AllianceProjectDonationTO>();
		if (Donations != null && Donations.Count > 0)
		{
			sortedDonations.AddRange(Donations);
			// Donations are sorted by amount, highest first; ties are broken by the earlier
			// lastDonationTimestamp. Only the copy is sorted, so Donations keeps its order.
			sortedDonations.Sort(delegate(AllianceProjectDonationTO a, AllianceProjectDonationTO b)
			{
				int result = b.donated - a.donated;
				if (result == 0)
				{
					result = Math.Sign(a.lastDonationTimestamp - b.lastDonationTimestamp);
				}
				return result;
			});
		}
		return sortedDonations;
	}

	public void PopulateFromTO(AllianceProjectStatusTO to)
	{
		TotalDonated = to.totalDonated;
		// The TO's list is stored by reference, so later edits here change that list too.
		Donations = to.donations;
		Complete = to.completed;
		if (this.Updated != null)
		{
			this.Updated();
		}
	}

	public void UpdateDonation(AllianceProjectDonationNotifcationTO donation)
	{
		TotalDonated = donation.totalDonated;
		// If no full status has arrived yet, only the total is updated. New entries added here
		// carry no timestamp.
		if (Donations != null)
		{
			AllianceProjectDonationTO existingDonation = Donations.Find((AllianceProjectDonationTO d) => d.clide == donation.clide);
			if (existingDonation != null)
			{
				existingDonation.donated = donation.playerDonated;
			}
			else
			{
				Donations.Add(new AllianceProjectDonationTO
				{
					clide = donation.clide,
					donated = donation.playerDonated
				});
			}
		}
		if (this.Updated != null)
		{
			this.Updated();
		}
	}

	public AllianceProjectDonationTO AddMyDonation(int donationAmount)
	{
		int required = ((Template.resourceRequired != null) ? Template.resourceRequired.amount : 0);
		// wasComplete is taken before the amount is added, and isComplete after it. Example:
		// required 100, total 90, donation 20, so wasComplete is false and isComplete is true,
		// which marks the project complete and fires Completed. With required 0, isComplete is
		// always true, so the first donation completes the project.
		bool wasComplete = Complete || (required > 0 && TotalDonated >= required);
		TotalDonated += donationAmount;
		bool isComplete = TotalDonated >= required;
		string myClide = Session.Instance.Profile.Clide;
		AllianceProjectDonationTO myDonation = null;
		if (Donations != null)
		{
			myDonation = Donations.Find((AllianceProjectDonationTO d) => d.clide == myClide);
		}
		else
		{
			Donations = new List<AllianceProjectDonationTO>();
		}
		if (myDonation == null)
		{
			Donations.Add(myDonation = new AllianceProjectDonationTO
			{
				clide = myClide
			});
		}
		myDonation.donated += donationAmount;
		myDonation.lastDonationTimestamp = ServerTime.Instance.GetCurrentTimeLong();
		// The cooldown is stamped only when the feature flag resolves to true; it defaults to
		// false.
		if (ConfigUtils.Resolve(Config.Shared.feature.allianceProjectContributionsCooldown, false))
		{
			myDonation.cooldownTimestamp = myDonation.lastDonationTimestamp;
		}
		if (!wasComplete && isComplete)
		{
			Complete = true;
		}
		if (this.Updated != null)
		{
			this.Updated();
		}
		// Completed fires after Updated, and only on the call that crosses the requirement.
		if (!wasComplete && isComplete && this.Completed != null)
		{
			this.Completed();
		}
		return myDonation;
	}

	public bool EvaluatePredicate()
	{
		return Requirements.Eval(Predicate, null).Passed;
	}

	public void TryAutoComplete()
	{
		// Auto-completion applies only to projects that are not yet complete, have not been tried
		// before, and have no or zero resource cost, and only when the predicate passes. The flag
		// is set before the request, so a failure is not retried automatically.
		if (!Complete && !triedAutoComplete && (Template.resourceRequired == null || Template.resourceRequired.amount == 0) && EvaluatePredicate())
		{
			triedAutoComplete = true;
			if (DeviceSettings.MockedComms)
			{
				AddMyDonation(0);
				return;
			}
			// A donation of 0 is sent with the current server time. On success, the same zero
			// donation is applied locally, which completes the project because the requirement is
			// 0.
			comms.ContributeToAllianceProjectCommand.Request(Template, 0, ServerTime.Instance.GetCurrentTimeLong(), delegate(com.torvinex.wolf.commands.WolfServiceResp resp)
			{
				AddMyDonation(0);
			}, delegate
			{
				OfflineUtils.ShowDonationOfflineFail();
			});
		}
	}
}
