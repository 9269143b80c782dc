// Part of the stand-in for the game's server (see Server.cs): chat channels and offence reports.
using System;
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.model;

namespace GameServer
{
	/// <summary>
	/// Chat is kept per channel: the global one of a faction (Autobot, Decepticon, else Global),
	/// an alliance's (and its lords'), a whisper between two players, a contest's. A message goes
	/// to the channel's other players as a Chat notification (the sender shows its own already).
	/// </summary>
	public partial class GameService
	{
		private const int ChatKept = 50;

		private readonly Dictionary<string, List<NotificationTO>> chats = new Dictionary<string, List<NotificationTO>>();

		private void RegisterChat()
		{
			On(ReqRepType.SendChat, SendChat);
			On(ReqRepType.GetChat, GetChat);
			On(ReqRepType.ReportOffence, ReportOffence);
		}

		/// <summary>
		/// The global channel the client shows the player: its faction's when that is a chat scope.
		/// </summary>
		private static ChatTO.Scope GlobalScope(Player player)
		{
			ChatTO.Scope scope;
			string faction = player.state.profile.faction;
			return !string.IsNullOrEmpty(faction) && Enum.TryParse(faction, true, out scope)
				&& (scope == ChatTO.Scope.Autobot || scope == ChatTO.Scope.Decepticon) ? scope : ChatTO.Scope.Global;
		}

		/// <summary>
		/// The channel a message of the scope from the player goes to, and who is in it; null when
		/// the player can't send there.
		/// </summary>
		private string Channel(Player sender, ReqSendChat req, out List<Player> players)
		{
			Alliance alliance = AllianceOf(sender);
			players = null;
			switch (req.scope)
			{
				case ChatTO.Scope.Global:
				case ChatTO.Scope.Autobot:
				case ChatTO.Scope.Decepticon:
					players = SyncedPlayers.Where(p => GlobalScope(p) == req.scope).ToList();
					return "global:" + req.scope;
				case ChatTO.Scope.Alliance:
				case ChatTO.Scope.Lords:
					if (alliance == null)
					{
						return null;
					}
					players = MembersOf(alliance).Where(p => req.scope == ChatTO.Scope.Alliance
						|| MemberOf(alliance, p.clide).role != Globals.allianceDefaultRole).ToList();
					return req.scope + ":" + alliance.info.id;
				case ChatTO.Scope.Whisper:
					Player target = FindPlayer(req.targetClide);
					if (target == null)
					{
						return null;
					}
					players = new List<Player> { sender, target };
					return "whisper:" + string.Join(":", new[] { sender.clide, target.clide }.OrderBy(s => s, StringComparer.Ordinal));
				case ChatTO.Scope.KingdomLeague:
				case ChatTO.Scope.KingdomRaid:
				case ChatTO.Scope.PersonalTournament:
					players = SyncedPlayers.Where(p => ContestsOf(p).Any(k => k.id == req.contestId)).ToList();
					return players.Contains(sender) ? req.scope + ":" + req.contestId : null;
			}
			return null;
		}

		private void SendChat(Call c)
		{
			ReqSendChat req = c.req.sendChat;
			if (req == null || string.IsNullOrEmpty(req.message))
			{
				c.Fail("No message given");
				return;
			}
			if (c.State.profile.muted && c.State.profile.muteEndTimestamp > Now())
			{
				c.Fail("The player is muted");
				return;
			}
			List<Player> players;
			string channel = Channel(c.player, req, out players);
			if (channel == null)
			{
				c.Fail("The player can't chat in " + req.scope + " " + (req.targetClide ?? req.contestId));
				return;
			}
			Player target = FindPlayer(req.targetClide);
			ChatTO chat = new ChatTO
			{
				message = req.message,
				scope = req.scope,
				senderClide = c.player.clide,
				senderName = c.State.profile.name,
				flag = c.State.profile.flag,
				timestamp = Now(),
				contestId = req.contestId,
				targetClide = target != null ? target.clide : null,
				targetName = target != null ? target.state.profile.name : null
			};
			chat.actions.AddRange(req.actions);

			List<NotificationTO> kept;
			if (!chats.TryGetValue(channel, out kept))
			{
				chats[channel] = kept = new List<NotificationTO>();
			}
			kept.Add(new NotificationTO { id = NewId("chat"), type = NotificationType.Chat, timestamp = chat.timestamp, chat = chat });
			if (kept.Count > ChatKept)
			{
				kept.RemoveAt(0);
			}
			NotifyAll(players.Where(p => p != c.player), () => new NotificationTO { type = NotificationType.Chat, chat = Copy(chat) });
			c.resp.sendChat = new RespSendChat();
		}

		/// <summary>
		/// The last messages of the player's global and alliance channels, oldest first.
		/// </summary>
		private void GetChat(Call c)
		{
			List<string> channels = new List<string> { "global:" + GlobalScope(c.player) };
			Alliance alliance = AllianceOf(c.player);
			if (alliance != null)
			{
				channels.Add(ChatTO.Scope.Alliance + ":" + alliance.info.id);
			}
			c.resp.getChat = new RespGetChat();
			c.resp.getChat.chatNotifications.AddRange(channels
				.SelectMany(k => chats.ContainsKey(k) ? chats[k] : new List<NotificationTO>())
				.OrderBy(n => n.timestamp));
		}

		/// <summary>
		/// Counts a report against the player or the alliance named.
		/// </summary>
		private void ReportOffence(Call c)
		{
			ReqReportOffence req = c.req.reportOffence ?? new ReqReportOffence();
			Player reported = FindPlayer(req.clide);
			Alliance alliance = FindAlliance(req.allianceId);
			if (reported != null)
			{
				reported.state.profileExtra.offenceReportCount++;
			}
			else if (alliance != null)
			{
				alliance.info.offenceReportCount++;
			}
			else
			{
				c.Fail("No player or alliance to report");
				return;
			}
			c.resp.reportOffence = new RespReportOffence();
		}
	}
}
