// Part of the stand-in for the game's server (see Server.cs): alliances and their members.
using System;
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

namespace GameServer
{
	/// <summary>
	/// Alliances kept in memory with their members and roles. What a member may do comes from its
	/// role in the config (approveJoiner, changeRoles, canChangeFlag, canChangeSettings,
	/// canChangeName); with no config for its role only the king (the creator, or the successor it
	/// names when leaving) may. Membership changes go to the members (and the player concerned) as
	/// AllianceMembership notifications: a request to an open alliance is approved at once, to
	/// any other it waits for a member who may approve; an approved player claims its place.
	/// </summary>
	public partial class GameService
	{
		public class Alliance
		{
			public AllianceTO info;
			public readonly List<Member> members = new List<Member>();
			public string king;
			/// <summary>
			/// Requests waiting for an answer (Requested) or for the player's claim (Approved).
			/// </summary>
			public readonly List<AllianceMembershipRequestTO> requests = new List<AllianceMembershipRequestTO>();
			public readonly List<AllianceProjectStatusTO> projects = new List<AllianceProjectStatusTO>();
			public readonly List<TroopDonationReqNotificationTO> troopRequests = new List<TroopDonationReqNotificationTO>();
			/// <summary>
			/// The members who gave to each requester's current request (the troops it carries aside).
			/// </summary>
			public readonly Dictionary<string, HashSet<string>> troopDonors = new Dictionary<string, HashSet<string>>();
			public readonly List<ContestTO> contests = new List<ContestTO>();
			public readonly List<ContestTO> history = new List<ContestTO>();
		}

		public class Member
		{
			public string clide;
			public string role;
		}

		public readonly Dictionary<string, Alliance> Alliances = new Dictionary<string, Alliance>();

		private void RegisterAlliances()
		{
			On(ReqRepType.CreateAlliance, CreateAlliance);
			On(ReqRepType.FindAlliance, FindAlliance);
			On(ReqRepType.GetAllianceRecommendations, GetAllianceRecommendations);
			On(ReqRepType.RequestMembership, RequestMembership);
			On(ReqRepType.ApproveMembership, ApproveMembership);
			On(ReqRepType.ClaimMembership, ClaimMembership);
			On(ReqRepType.LeaveAlliance, LeaveAlliance);
			On(ReqRepType.KickMember, KickMember);
			On(ReqRepType.ChangeRole, ChangeRole);
			On(ReqRepType.SetAllianceFlag, SetAllianceFlag);
			On(ReqRepType.SetAllianceName, SetAllianceName);
			On(ReqRepType.UpdateAllianceSettings, UpdateAllianceSettings);
			On(ReqRepType.GetAllianceMembers, GetAllianceMembers);
			On(ReqRepType.OnlineStatus, OnlineStatus);
		}

		internal Alliance AllianceOf(Player player)
		{
			Alliance alliance;
			return player.allianceId != null && Alliances.TryGetValue(player.allianceId, out alliance) ? alliance : null;
		}

		private Alliance FindAlliance(string id)
		{
			Alliance alliance;
			return id != null && Alliances.TryGetValue(id, out alliance) ? alliance : null;
		}

		internal IEnumerable<Player> MembersOf(Alliance alliance)
		{
			return alliance.members.Select(m => FindPlayer(m.clide)).Where(p => p != null);
		}

		private static Member MemberOf(Alliance alliance, string clide)
		{
			return alliance.members.Find(m => m.clide == clide);
		}

		private AllianceRoleTO RoleConfig(string role)
		{
			return Cfg.allianceRoleConfigs.Find(r => r.id == role);
		}

		/// <summary>
		/// Whether the member's role allows it; the king may when its role has no config.
		/// </summary>
		private bool May(Alliance alliance, string clide, Func<AllianceRoleTO, bool> allows)
		{
			Member member = MemberOf(alliance, clide);
			if (member == null)
			{
				return false;
			}
			AllianceRoleTO role = RoleConfig(member.role);
			return role != null ? allows(role) : clide == alliance.king;
		}

		/// <summary>
		/// Whether the member may kick or re-role a member of that role.
		/// </summary>
		private bool MayChange(Alliance alliance, string clide, string targetRole)
		{
			return May(alliance, clide, r => r.changeRoles.Contains(targetRole ?? ""));
		}

		private bool IsFull(Alliance alliance)
		{
			uint cap = Globals.allianceMaxMembers;
			return cap > 0 && alliance.members.Count >= cap;
		}

		/// <summary>
		/// The alliance as it is now: its members' count and honour summed.
		/// </summary>
		internal AllianceTO InfoOf(Alliance alliance)
		{
			alliance.info.membersCount = alliance.members.Count;
			alliance.info.honor = MembersOf(alliance).Sum(p => GetResource(p.state, ResourceType.Honour));
			return alliance.info;
		}

		private AllianceMemberTO MemberTO(Member member)
		{
			Player player = FindPlayer(member.clide);
			AllianceMemberTO to = new AllianceMemberTO { clide = member.clide, role = member.role };
			if (player != null)
			{
				to.name = player.state.profile.name;
				to.flag = player.state.profile.flag;
				to.honor = GetResource(player.state, ResourceType.Honour);
			}
			return to;
		}

		/// <summary>
		/// The player's alliance and role in its kept state, as the client reads them at Sync and
		/// visits.
		/// </summary>
		internal void FillAlliance(Player player)
		{
			Alliance alliance = AllianceOf(player);
			player.state.alliance = alliance != null ? InfoOf(alliance) : null;
			player.state.profile.allianceRole = alliance != null ? MemberOf(alliance, player.clide).role : null;
		}

		/// <summary>
		/// A membership event about the subject player in the alliance, done by the actor.
		/// </summary>
		private AllianceMembershipRequestTO Membership(Alliance alliance, Player subject, AllianceMembershipRequestTO.AllianceMembershipStatus status,
			string comment, Player actor)
		{
			Member member = MemberOf(alliance, subject.clide);
			Member actorMember = actor != null ? MemberOf(alliance, actor.clide) : null;
			return new AllianceMembershipRequestTO
			{
				id = NewId("membership"),
				timestamp = Now(),
				clide = subject.clide,
				playerName = subject.state.profile.name,
				playerFlag = subject.state.profile.flag,
				status = status,
				comment = comment,
				// An approved joiner is told the role it joins with.
				role = member != null ? member.role : status == AllianceMembershipRequestTO.AllianceMembershipStatus.Approved ? Globals.allianceDefaultRole : null,
				allianceId = alliance.info.id,
				allianceName = alliance.info.name,
				alliancePlayerName = actor != null ? actor.state.profile.name : null,
				alliancePlayerRole = actorMember != null ? actorMember.role : null
			};
		}

		/// <summary>
		/// The event goes to the players (each its own copy).
		/// </summary>
		private void NotifyMembership(IEnumerable<Player> players, AllianceMembershipRequestTO membership)
		{
			NotifyAll(players, () => new NotificationTO { type = NotificationType.AllianceMembership, membership = Copy(membership) });
		}

		private void NotifyAllianceInfo(Alliance alliance)
		{
			NotifyAll(MembersOf(alliance), () => new NotificationTO { type = NotificationType.AllianceInfoUpdated, allianceInfoUpdated = Copy(InfoOf(alliance)) });
		}

		private void Join(Alliance alliance, Player player, string role)
		{
			alliance.members.Add(new Member { clide = player.clide, role = role });
			alliance.requests.RemoveAll(r => r.clide == player.clide);
			player.allianceId = alliance.info.id;
			player.state.membershipRequest = null;
			alliance.info.modifyTime = (ulong)Now();
			FillAlliance(player);
		}

		/// <summary>
		/// The player leaves; a king leaving hands the crown to the successor (or the longest
		/// member); an alliance left empty is gone.
		/// </summary>
		private void Remove(Alliance alliance, Player player, string successor)
		{
			alliance.members.RemoveAll(m => m.clide == player.clide);
			player.allianceId = null;
			FillAlliance(player);
			alliance.info.modifyTime = (ulong)Now();
			if (alliance.members.Count == 0)
			{
				Alliances.Remove(alliance.info.id);
				return;
			}
			if (alliance.king == player.clide)
			{
				Member heir = MemberOf(alliance, successor) ?? alliance.members[0];
				string previous = heir.role;
				alliance.king = heir.clide;
				heir.role = Globals.allianceCreatorRole;
				Player heirPlayer = FindPlayer(heir.clide);
				if (heirPlayer != null)
				{
					AllianceMembershipRequestTO crowned = Membership(alliance, heirPlayer, AllianceMembershipRequestTO.AllianceMembershipStatus.RoleChanged, null, player);
					crowned.previousRole = previous;
					NotifyMembership(MembersOf(alliance), crowned);
				}
			}
		}

		private string CheckAllianceName(string name, Alliance renamed)
		{
			uint min = Globals.minAllianceName, max = Globals.maxAllianceName;
			if (string.IsNullOrWhiteSpace(name) || name.Length < min || (max > 0 && name.Length > max))
			{
				return "Alliance names have " + min + " to " + (max > 0 ? max.ToString() : "any") + " characters";
			}
			if (Alliances.Values.Any(a => a != renamed && string.Equals(a.info.name, name, StringComparison.OrdinalIgnoreCase)))
			{
				return "An alliance is already called " + name;
			}
			return null;
		}

		/// <summary>
		/// A new open alliance of the player's faction with the player as its king.
		/// </summary>
		private void CreateAlliance(Call c)
		{
			string name = c.req.createAlliance != null ? c.req.createAlliance.name : null;
			string error = AllianceOf(c.player) != null ? "The player is already in an alliance" : CheckAllianceName(name, null);
			if (error != null)
			{
				c.Fail(error);
				return;
			}
			long now = Now();
			Alliance alliance = new Alliance
			{
				info = new AllianceTO
				{
					id = NewId("alliance"),
					name = name,
					type = AllianceTO.AllianceType.Open,
					faction = c.State.profile.faction,
					creationTimestamp = now,
					level = 1
				},
				king = c.player.clide
			};
			Alliances[alliance.info.id] = alliance;
			Join(alliance, c.player, Globals.allianceCreatorRole);
			c.resp.createAlliance = new RespCreateAlliance { allianceId = alliance.info.id, alliance = InfoOf(alliance) };
		}

		private static AllianceSearchTO SearchItem(AllianceTO alliance, int position)
		{
			return new AllianceSearchTO { alliance = alliance, position = position, score = alliance.honor };
		}

		/// <summary>
		/// Alliances whose name holds the term (of the faction, when given), by honour.
		/// </summary>
		private void FindAlliance(Call c)
		{
			ReqFindAlliance req = c.req.findAlliance ?? new ReqFindAlliance();
			string term = req.searchTerm ?? "";
			List<AllianceTO> found = Alliances.Values.Select(InfoOf)
				.Where(a => a.name.IndexOf(term, StringComparison.OrdinalIgnoreCase) >= 0)
				.Where(a => string.IsNullOrEmpty(req.factionId) || a.faction == req.factionId)
				.OrderByDescending(a => a.honor).Take(50).ToList();
			c.resp.findAlliance = new RespFindAlliance();
			for (int i = 0; i < found.Count; i++)
			{
				c.resp.findAlliance.allianceSearch.Add(SearchItem(found[i], i + 1));
			}
		}

		/// <summary>
		/// Alliances the player could join: not its own, not closed, not full, not of the rival
		/// faction; the biggest first.
		/// </summary>
		private void GetAllianceRecommendations(Call c)
		{
			string faction = c.State.profile.faction;
			c.resp.getAllianceRecommendations = new RespGetAllianceRecommendations();
			c.resp.getAllianceRecommendations.alliances.AddRange(Alliances.Values
				.Where(a => a.info.id != c.player.allianceId && a.info.type != AllianceTO.AllianceType.Closed && !IsFull(a))
				.Where(a => string.IsNullOrEmpty(faction) || string.IsNullOrEmpty(a.info.faction) || a.info.faction == faction)
				.Select(InfoOf).OrderByDescending(a => a.membersCount).ThenByDescending(a => a.honor).Take(10));
		}

		private void RequestMembership(Call c)
		{
			ReqRequestMembership req = c.req.requestMembership ?? new ReqRequestMembership();
			Alliance alliance = FindAlliance(req.allianceId);
			RespRequestMembership.RequestMembershipStatus status = RespRequestMembership.RequestMembershipStatus.Ok;
			if (alliance == null || alliance.info.type == AllianceTO.AllianceType.Closed || c.player.allianceId == alliance.info.id)
			{
				status = RespRequestMembership.RequestMembershipStatus.Unknown;
			}
			else if (alliance.members.Count == 0)
			{
				status = RespRequestMembership.RequestMembershipStatus.Empty;
			}
			else if (IsFull(alliance))
			{
				status = RespRequestMembership.RequestMembershipStatus.Full;
			}
			else if (!string.IsNullOrEmpty(alliance.info.faction) && !string.IsNullOrEmpty(c.State.profile.faction) && alliance.info.faction != c.State.profile.faction)
			{
				status = RespRequestMembership.RequestMembershipStatus.HostileSide;
			}
			else if (alliance.requests.Exists(r => r.clide == c.player.clide))
			{
				status = RespRequestMembership.RequestMembershipStatus.TooManyRequests;
			}
			c.resp.requestMembership = new RespRequestMembership { status = status };
			if (status != RespRequestMembership.RequestMembershipStatus.Ok)
			{
				return;
			}

			// One request at a time: a new one replaces any other.
			foreach (Alliance other in Alliances.Values)
			{
				other.requests.RemoveAll(r => r.clide == c.player.clide);
			}
			bool open = alliance.info.type == AllianceTO.AllianceType.Open;
			AllianceMembershipRequestTO request = Membership(alliance, c.player,
				open ? AllianceMembershipRequestTO.AllianceMembershipStatus.Approved : AllianceMembershipRequestTO.AllianceMembershipStatus.Requested, req.comment, null);
			alliance.requests.Add(request);
			c.State.membershipRequest = request;
			// The members see the request, or (open alliance) its approval as the player does: the
			// player's comes after this answer, as a push, once the client has stored its request.
			NotifyMembership(MembersOf(alliance), request);
			if (open)
			{
				afterAnswer.Add(() => NotifyMembership(new[] { c.player }, request));
			}
		}

		/// <summary>
		/// A member who may approve answers a waiting request; the player is told, and so are the
		/// members.
		/// </summary>
		private void ApproveMembership(Call c)
		{
			ReqApproveMembership req = c.req.approveMembership ?? new ReqApproveMembership();
			Alliance alliance = AllianceOf(c.player);
			AllianceMembershipRequestTO request = alliance != null
				? alliance.requests.Find(r => r.clide == req.clide && r.status == AllianceMembershipRequestTO.AllianceMembershipStatus.Requested) : null;
			Player requester = FindPlayer(req.clide);
			RespApproveMembership.ApproveMembershipStatus status = RespApproveMembership.ApproveMembershipStatus.Ok;
			if (alliance == null || !May(alliance, c.player.clide, r => r.approveJoiner))
			{
				status = RespApproveMembership.ApproveMembershipStatus.Unknown;
			}
			else if (request == null || requester == null || requester.allianceId != null)
			{
				status = RespApproveMembership.ApproveMembershipStatus.OutOfDate;
			}
			else if (req.approved && IsFull(alliance))
			{
				status = RespApproveMembership.ApproveMembershipStatus.Full;
			}
			c.resp.approveMembership = new RespApproveMembership { status = status };
			if (status != RespApproveMembership.ApproveMembershipStatus.Ok)
			{
				return;
			}

			AllianceMembershipRequestTO answer = Membership(alliance, requester, req.approved
				? AllianceMembershipRequestTO.AllianceMembershipStatus.Approved : AllianceMembershipRequestTO.AllianceMembershipStatus.Declined, req.comment, c.player);
			alliance.requests.Remove(request);
			if (req.approved)
			{
				alliance.requests.Add(answer);
			}
			requester.state.membershipRequest = answer;
			NotifyMembership(MembersOf(alliance).Concat(new[] { requester }), answer);
		}

		/// <summary>
		/// An approved player takes its place (leaving any other alliance) and gets the alliance,
		/// its members and contests; the members are told it joined.
		/// </summary>
		private void ClaimMembership(Call c)
		{
			string allianceId = c.req.claimMembership != null ? c.req.claimMembership.allianceId : null;
			Alliance alliance = FindAlliance(allianceId);
			RespClaimMembership resp = new RespClaimMembership();
			c.resp.claimMembership = resp;
			if (alliance == null || !alliance.requests.Exists(r => r.clide == c.player.clide && r.status == AllianceMembershipRequestTO.AllianceMembershipStatus.Approved))
			{
				c.Fail("No approved membership of alliance " + allianceId);
				return;
			}
			if (IsFull(alliance))
			{
				alliance.requests.RemoveAll(r => r.clide == c.player.clide);
				c.Fail("Alliance " + allianceId + " is full");
				return;
			}
			Alliance previous = AllianceOf(c.player);
			if (previous != null)
			{
				Remove(previous, c.player, null);
			}
			Join(alliance, c.player, Globals.allianceDefaultRole);
			NotifyMembership(MembersOf(alliance), Membership(alliance, c.player, AllianceMembershipRequestTO.AllianceMembershipStatus.Joined, null, null));
			resp.alliance = InfoOf(alliance);
			resp.members.AddRange(alliance.members.Select(MemberTO));
			resp.contests.AddRange(alliance.contests);
		}

		private void LeaveAlliance(Call c)
		{
			Alliance alliance = AllianceOf(c.player);
			if (alliance == null)
			{
				c.Fail("The player is in no alliance");
				return;
			}
			AllianceMembershipRequestTO left = Membership(alliance, c.player, AllianceMembershipRequestTO.AllianceMembershipStatus.Left, null, null);
			Remove(alliance, c.player, c.req.leaveAlliance != null ? c.req.leaveAlliance.newKing : null);
			NotifyMembership(MembersOf(alliance), left);
			c.resp.leaveAlliance = new RespLeaveAlliance();
		}

		private void KickMember(Call c)
		{
			ReqKickMember req = c.req.kickMember ?? new ReqKickMember();
			Alliance alliance = AllianceOf(c.player);
			Member target = alliance != null ? MemberOf(alliance, req.clide) : null;
			Player kicked = FindPlayer(req.clide);
			RespKickMember.KickStatus status = RespKickMember.KickStatus.Ok;
			if (target == null || kicked == null || req.clide == c.player.clide)
			{
				status = RespKickMember.KickStatus.Unknown;
			}
			else if (!MayChange(alliance, c.player.clide, target.role))
			{
				status = RespKickMember.KickStatus.NotAllowed;
			}
			c.resp.kickMember = new RespKickMember { status = status };
			if (status != RespKickMember.KickStatus.Ok)
			{
				return;
			}
			AllianceMembershipRequestTO kick = Membership(alliance, kicked, AllianceMembershipRequestTO.AllianceMembershipStatus.Kicked, req.comment, c.player);
			Remove(alliance, kicked, null);
			NotifyMembership(MembersOf(alliance).Concat(new[] { kicked }), kick);
		}

		/// <summary>
		/// The member may give the new role to a member of the old one, while the new role has
		/// room (its maxLimit).
		/// </summary>
		private void ChangeRole(Call c)
		{
			ReqChangeRole req = c.req.changeRole ?? new ReqChangeRole();
			Alliance alliance = AllianceOf(c.player);
			Member target = alliance != null ? MemberOf(alliance, req.clide) : null;
			Player subject = FindPlayer(req.clide);
			AllianceRoleTO newRole = RoleConfig(req.newRole);
			RespChangeRole.ChangeStatus status = RespChangeRole.ChangeStatus.Ok;
			if (target == null || subject == null || req.clide == c.player.clide)
			{
				status = RespChangeRole.ChangeStatus.Unknown;
			}
			else if (!MayChange(alliance, c.player.clide, target.role) || !MayChange(alliance, c.player.clide, req.newRole)
				|| (newRole != null && newRole.maxLimit > 0 && alliance.members.Count(m => m.role == req.newRole) >= newRole.maxLimit))
			{
				status = RespChangeRole.ChangeStatus.NotAllowed;
			}
			c.resp.changeRole = new RespChangeRole { status = status };
			if (status != RespChangeRole.ChangeStatus.Ok)
			{
				return;
			}
			string previous = target.role;
			target.role = req.newRole;
			AllianceMembershipRequestTO changed = Membership(alliance, subject, AllianceMembershipRequestTO.AllianceMembershipStatus.RoleChanged, null, c.player);
			changed.previousRole = previous;
			NotifyMembership(MembersOf(alliance), changed);
		}

		private void SetAllianceFlag(Call c)
		{
			Alliance alliance = AllianceOf(c.player);
			if (alliance == null || !May(alliance, c.player.clide, r => r.canChangeFlag) || c.req.setAllianceFlag == null)
			{
				c.Fail("The player may not set an alliance flag");
				return;
			}
			alliance.info.flag = c.req.setAllianceFlag.flag;
			NotifyAllianceInfo(alliance);
			c.resp.setAllianceFlag = new RespSetAllianceFlag();
		}

		private void SetAllianceName(Call c)
		{
			Alliance alliance = AllianceOf(c.player);
			string name = c.req.setAllianceName != null ? c.req.setAllianceName.name : null;
			SetNameResult result = SetNameResult.NameChangeOk;
			if (alliance == null || !May(alliance, c.player.clide, r => r.canChangeName))
			{
				result = SetNameResult.NoPermissionsToChangeName;
			}
			else if (CheckAllianceName(name, alliance) != null)
			{
				result = SetNameResult.UnknownSetNameResult;
			}
			c.resp.setAllianceName = new RespSetAllianceName { result = result };
			if (result == SetNameResult.NameChangeOk)
			{
				alliance.info.name = name;
				NotifyAllianceInfo(alliance);
			}
		}

		private void UpdateAllianceSettings(Call c)
		{
			Alliance alliance = AllianceOf(c.player);
			ReqUpdateAllianceSettings req = c.req.updateAllianceSettings;
			if (alliance == null || req == null || !May(alliance, c.player.clide, r => r.canChangeSettings))
			{
				c.Fail("The player may not change the alliance's settings");
				return;
			}
			if (alliance.info.motd != req.motd)
			{
				alliance.info.motdTimestamp = Now();
			}
			alliance.info.type = req.type;
			alliance.info.motd = req.motd;
			alliance.info.moto = req.moto;
			NotifyAllianceInfo(alliance);
			c.resp.updateAllianceSettings = new RespUpdateAllianceSettings();
		}

		private void GetAllianceMembers(Call c)
		{
			Alliance alliance = FindAlliance(c.req.getAllianceMembers != null ? c.req.getAllianceMembers.allianceId : null);
			if (alliance == null)
			{
				c.Fail("No alliance " + (c.req.getAllianceMembers != null ? c.req.getAllianceMembers.allianceId : ""));
				return;
			}
			c.resp.getAllianceMembers = new RespGetAllianceMembers();
			c.resp.getAllianceMembers.members.AddRange(alliance.members.Select(MemberTO));
		}

		/// <summary>
		/// When each member of the player's alliance was last seen.
		/// </summary>
		private void OnlineStatus(Call c)
		{
			Alliance alliance = AllianceOf(c.player);
			if (alliance == null)
			{
				c.Fail("The player is in no alliance");
				return;
			}
			c.resp.onlineStatus = new RespOnlineStatus();
			c.resp.onlineStatus.onlineStatus.AddRange(MembersOf(alliance).Select(p => new PlayerOnlineTO { clide = p.clide, timestamp = p.lastSeen }));
		}
	}
}
