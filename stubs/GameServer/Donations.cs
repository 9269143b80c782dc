// Part of the stand-in for the game's server (see Server.cs): troop donations between alliance
// members.
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

namespace GameServer
{
	/// <summary>
	/// A member asks its alliance for troops (a new request replaces its last one, and carries the
	/// troops the member still holds unspent, so it asks only for the portal's free places); each
	/// other member may donate once to it. Requests and donations go to the members as notifications.
	/// </summary>
	public partial class GameService
	{
		private void RegisterDonations()
		{
			On(ReqRepType.RequestTroopDonation, RequestTroopDonation);
			On(ReqRepType.DonateTroop, DonateTroop);
		}

		/// <summary>
		/// The level of the player's alliance portal building, 0 without one.
		/// </summary>
		private int PortalLevel(PlayerTO state)
		{
			int level = 0;
			foreach (LayoutEntityTO entity in state.villageLayout.entities)
			{
				BuildingTemplateTO template = entity.type == LayoutEntityType.Building ? BuildingTemplate(entity.entityId) : null;
				if (template != null && template.type == BuildingType.AlliancePortal && template.entity != null)
				{
					level = System.Math.Max(level, template.entity.level);
				}
			}
			return level;
		}

		private void RequestTroopDonation(Call c)
		{
			Alliance alliance = AllianceOf(c.player);
			if (alliance == null)
			{
				c.Fail("The player is in no alliance");
				return;
			}
			TroopDonationReqNotificationTO request = new TroopDonationReqNotificationTO
			{
				clide = c.player.clide,
				playerName = c.State.profile.name,
				playerFlag = c.State.profile.flag,
				portalLevel = PortalLevel(c.State),
				comment = c.req.requestTroopDonation != null ? c.req.requestTroopDonation.comment : null
			};
			request.donations.AddRange(c.State.donatedTroops.Where(d => !d.spent).Select(d => Copy(d)));
			alliance.troopRequests.RemoveAll(r => r.clide == c.player.clide);
			alliance.troopRequests.Add(request);
			alliance.troopDonors[c.player.clide] = new HashSet<string>();
			c.State.profile.lastTroopRequestTime = Now();
			NotifyAll(MembersOf(alliance), () => new NotificationTO { type = NotificationType.TroopDonationRequest, troopDonationRequest = Copy(request) });
			c.resp.requestTroopDonation = new RespRequestTroopDonation();
		}

		/// <summary>
		/// The troop goes to the requester's donated troops; a request that is gone, or that the
		/// donor already gave to, takes no more (Full); a troop or player that is not there is
		/// refused (Unknown). The client gives the cost back when refused.
		/// </summary>
		private void DonateTroop(Call c)
		{
			ReqDonateTroop req = c.req.donateTroop ?? new ReqDonateTroop();
			Alliance alliance = AllianceOf(c.player);
			Player target = FindPlayer(req.targetClide);
			TroopDonationReqNotificationTO request = alliance != null ? alliance.troopRequests.Find(r => r.clide == req.targetClide) : null;
			RespDonateTroop.DonateStatus status = RespDonateTroop.DonateStatus.Ok;
			if (target == null || target == c.player || alliance == null || target.allianceId != alliance.info.id || !KnownTroop(req.troopId))
			{
				status = RespDonateTroop.DonateStatus.Unknown;
			}
			else if (request == null || alliance.troopDonors[req.targetClide].Contains(c.player.clide))
			{
				status = RespDonateTroop.DonateStatus.Full;
			}
			c.resp.donateTroop = new RespDonateTroop { status = status };
			if (status != RespDonateTroop.DonateStatus.Ok)
			{
				return;
			}
			TroopDonationTO donation = new TroopDonationTO
			{
				senderClide = c.player.clide,
				senderName = c.State.profile.name,
				senderFlag = c.State.profile.flag,
				troopId = req.troopId
			};
			request.donations.Add(donation);
			alliance.troopDonors[req.targetClide].Add(c.player.clide);
			target.state.donatedTroops.Add(donation);
			// The donor counted its own donation when it gave it (its own come back only as history).
			NotifyAll(MembersOf(alliance).Where(p => p != c.player), () => new NotificationTO
			{
				type = NotificationType.TroopDonation,
				troopDonation = new TroopDonationNotificationTO { donation = Copy(donation), targetClide = target.clide, playerFlag = c.State.profile.flag }
			});
		}
	}
}
