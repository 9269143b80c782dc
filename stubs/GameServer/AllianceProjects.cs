// Part of the stand-in for the game's server (see Server.cs): alliance projects and donations to
// them.
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

namespace GameServer
{
	/// <summary>
	/// An alliance's projects are the config's, each with what its members donated. A donation
	/// (paid in the reported resources) counts towards the project and puts the donor in the
	/// project's cooldown; each full fraction donated gives the project's donation rewards; the
	/// project completes when the required amount is in, and then its perks are the alliance's.
	/// The members are told of each donation and status.
	/// </summary>
	public partial class GameService
	{
		private void RegisterAllianceProjects()
		{
			On(ReqRepType.GetAllianceProjects, GetAllianceProjects);
			On(ReqRepType.ContributeToAllianceProject, ContributeToAllianceProject);
			On(ReqRepType.PayToSkipProjectDonation, PayToSkipProjectDonation);
		}

		private AllianceProjectTemplateTO ProjectTemplate(string id)
		{
			return Cfg.allianceProjects.Find(p => p.id == id);
		}

		internal static AllianceProjectStatusTO ProjectStatus(Alliance alliance, string templateId)
		{
			AllianceProjectStatusTO status = alliance.projects.Find(p => p.projectTemplateId == templateId);
			if (status == null)
			{
				status = new AllianceProjectStatusTO { projectTemplateId = templateId };
				alliance.projects.Add(status);
			}
			return status;
		}

		private void GetAllianceProjects(Call c)
		{
			ReqGetAllianceProjects req = c.req.getAllianceProjects ?? new ReqGetAllianceProjects();
			Alliance alliance = FindAlliance(req.allianceId);
			if (alliance == null)
			{
				c.Fail("No alliance " + req.allianceId);
				return;
			}
			long now = Now();
			foreach (AllianceProjectStatusTO project in alliance.projects)
			{
				AllianceProjectTemplateTO template = ProjectTemplate(project.projectTemplateId);
				foreach (AllianceProjectDonationTO donation in project.donations)
				{
					donation.inCooldown = template != null && InCooldown(donation, template, now);
				}
			}
			c.resp.getAllianceProjects = new RespGetAllianceProjects();
			c.resp.getAllianceProjects.projects.AddRange(alliance.projects
				.Where(p => string.IsNullOrEmpty(req.projectTemplateId) || p.projectTemplateId == req.projectTemplateId));
		}

		private void ContributeToAllianceProject(Call c)
		{
			ReqContributeToAllianceProject req = c.req.contributeToAllianceProject ?? new ReqContributeToAllianceProject();
			Alliance alliance = AllianceOf(c.player);
			AllianceProjectTemplateTO template = ProjectTemplate(req.projectTemplateId);
			if (alliance == null || template == null)
			{
				c.Fail("No project " + req.projectTemplateId + " in the player's alliance");
				return;
			}
			AllianceProjectStatusTO status = ProjectStatus(alliance, template.id);
			AllianceProjectDonationTO donation = status.donations.Find(d => d.clide == c.player.clide);
			long now = Now();
			if (status.completed || req.amount < 0 || (req.amount > 0 && donation != null && InCooldown(donation, template, now)))
			{
				c.Fail("Project " + template.id + (status.completed ? " is completed" : " takes no donation from the player now"));
				return;
			}
			if (donation == null)
			{
				donation = new AllianceProjectDonationTO { clide = c.player.clide, projectTemplateId = template.id };
				status.donations.Add(donation);
			}
			donation.playerName = c.State.profile.name;
			donation.donated += req.amount;
			donation.lastDonationTimestamp = req.contributionTime > 0 ? req.contributionTime : now;
			if (req.amount > 0 && template.cooldownSeconds > 0)
			{
				donation.cooldownTimestamp = now;
				donation.inCooldown = true;
			}
			status.totalDonated += req.amount;
			GiveDonationRewards(c.player, template, req.amount);
			if (status.totalDonated >= (template.resourceRequired != null ? template.resourceRequired.amount : 0))
			{
				SetCompleted(alliance, status, true);
			}

			NotifyAll(MembersOf(alliance), () => new NotificationTO
			{
				type = NotificationType.ProjectDonation,
				projectDonation = new AllianceProjectDonationNotifcationTO
				{
					projectTemplateId = template.id,
					clide = c.player.clide,
					playerName = c.State.profile.name,
					playerDonated = req.amount,
					totalDonated = status.totalDonated
				}
			});
			NotifyProjectStatus(alliance, status);
			c.resp.contributeToAllianceProject = new RespContributeToAllianceProject();
		}

		/// <summary>
		/// A donation's cooldown starts at its cooldownTimestamp (0: none) and lasts the project's
		/// cooldownSeconds, as the client reads it.
		/// </summary>
		private static bool InCooldown(AllianceProjectDonationTO donation, AllianceProjectTemplateTO template, long now)
		{
			return donation.cooldownTimestamp > 0 && now < donation.cooldownTimestamp + template.cooldownSeconds * 1000L;
		}

		/// <summary>
		/// The rewards of each full fraction of the donation.
		/// </summary>
		private void GiveDonationRewards(Player player, AllianceProjectTemplateTO template, int amount)
		{
			foreach (RewardsPerResourceTO perFraction in template.donationRewards)
			{
				ResourceTO fraction = perFraction.donationFraction;
				if (fraction == null || fraction.amount <= 0 || (template.resourceRequired != null && fraction.type != template.resourceRequired.type))
				{
					continue;
				}
				for (int i = 0; i < amount / fraction.amount; i++)
				{
					foreach (BaseRewardTO reward in perFraction.rewardsPerFraction)
					{
						BaseRewardTO given = Copy(reward);
						given.sourceType = RewardSourceType.AllianceProjectDonation;
						given.sourceId = template.id;
						GiveReward(player, given);
					}
				}
			}
		}

		/// <summary>
		/// The project is done (or, for the admin service, not): the alliance's perks are those
		/// of all its done projects.
		/// </summary>
		internal void SetCompleted(Alliance alliance, AllianceProjectStatusTO status, bool completed)
		{
			status.completed = completed;
			List<string> perks = alliance.projects.Where(p => p.completed)
				.Select(p => ProjectTemplate(p.projectTemplateId)).Where(t => t != null)
				.SelectMany(t => t.perks).Distinct().ToList();
			foreach (AllianceProjectStatusTO project in alliance.projects)
			{
				project.currentPerkIds.Clear();
				project.currentPerkIds.AddRange(perks);
			}
			alliance.info.perkIds.Clear();
			alliance.info.perkIds.AddRange(perks);
		}

		internal void NotifyProjectStatus(Alliance alliance, AllianceProjectStatusTO status)
		{
			NotifyAll(MembersOf(alliance), () => new NotificationTO { type = NotificationType.ProjectStatus, projectStatus = Copy(status) });
		}

		/// <summary>
		/// The player's cooldown on the project ends (paid in the reported resources).
		/// </summary>
		private void PayToSkipProjectDonation(Call c)
		{
			string templateId = c.req.payToSkipProjectDonation != null ? c.req.payToSkipProjectDonation.projectTemplateId : null;
			Alliance alliance = AllianceOf(c.player);
			AllianceProjectStatusTO status = alliance != null ? alliance.projects.Find(p => p.projectTemplateId == templateId) : null;
			AllianceProjectDonationTO donation = status != null ? status.donations.Find(d => d.clide == c.player.clide) : null;
			if (donation == null)
			{
				c.Fail("The player has no donation to project " + templateId);
				return;
			}
			donation.cooldownTimestamp = 0;
			donation.inCooldown = false;
			c.resp.payToSkipProjectDonation = new RespPayToSkipProjectDonation();
		}
	}
}
