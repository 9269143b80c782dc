// Part of the stand-in for the game's server (see Server.cs): leaderboards ranked from the kept
// players and alliances.
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

namespace GameServer
{
	/// <summary>
	/// Players are ranked by honour (PlayerHonour), alliances by their members' honour
	/// (AllianceRank) or wars won (AllianceWarsWon). The other boards rank what the stand-in
	/// does not keep, so they have no entries.
	/// </summary>
	public partial class GameService
	{
		private void RegisterLeaderboards()
		{
			On(ReqRepType.Leaderboard, c =>
			{
				ReqLeaderboard req = c.req.leaderboard ?? new ReqLeaderboard();
				c.resp.leaderboard = new RespLeaderboard { leaderboard = Leaderboard(c.player, req.type, req.offset, req.count > 0 ? req.count : 20) };
			});
			On(ReqRepType.LeaderboardDashboard, LeaderboardDashboard);
		}

		/// <summary>
		/// The top of each board the config's dashboard shows (PlayerHonour and AllianceRank when
		/// it names none).
		/// </summary>
		private void LeaderboardDashboard(Call c)
		{
			List<LeaderboardDashboardConfigTO> boards = Cfg.leaderboardConfig != null ? Cfg.leaderboardConfig.leaderboards.Where(b => b.enabled).ToList()
				: new List<LeaderboardDashboardConfigTO>();
			if (boards.Count == 0)
			{
				boards.Add(new LeaderboardDashboardConfigTO { type = LeaderboardType.PlayerHonour, numberOfEntries = 3 });
				boards.Add(new LeaderboardDashboardConfigTO { type = LeaderboardType.AllianceRank, numberOfEntries = 3 });
			}
			c.resp.leaderboardDashboard = new RespLeaderboardDashboard();
			foreach (LeaderboardDashboardConfigTO board in boards)
			{
				c.resp.leaderboardDashboard.leaderboards.Add(Leaderboard(c.player, board.type, 0, board.numberOfEntries > 0 ? board.numberOfEntries : 3));
			}
		}

		private LeaderboardDataTO Leaderboard(Player player, LeaderboardType type, int offset, int count)
		{
			LeaderboardDataTO data = new LeaderboardDataTO { type = type };
			switch (type)
			{
				case LeaderboardType.PlayerHonour:
					List<Player> players = SyncedPlayers.OrderByDescending(p => GetResource(p.state, ResourceType.Honour)).ThenBy(p => p.clide).ToList();
					data.items.AddRange(players.Skip(offset).Take(count).Select(p => PlayerItem(p, players.IndexOf(p) + 1)));
					data.myPosition = players.IndexOf(player) + 1;
					data.myItem = PlayerItem(player, data.myPosition);
					break;
				case LeaderboardType.AllianceRank:
				case LeaderboardType.AllianceWarsWon:
					List<AllianceTO> alliances = Alliances.Values.Select(InfoOf)
						.OrderByDescending(a => type == LeaderboardType.AllianceRank ? a.honor : a.warsWon).ThenBy(a => a.id).ToList();
					data.allianceItems.AddRange(alliances.Skip(offset).Take(count)
						.Select(a => new AllianceSearchTO { alliance = a, position = alliances.IndexOf(a) + 1, score = type == LeaderboardType.AllianceRank ? a.honor : a.warsWon }));
					Alliance mine = AllianceOf(player);
					if (mine != null)
					{
						data.myPosition = alliances.IndexOf(mine.info) + 1;
						data.myAllianceItem = data.allianceItems.Find(i => i.alliance == mine.info)
							?? new AllianceSearchTO { alliance = mine.info, position = data.myPosition, score = type == LeaderboardType.AllianceRank ? mine.info.honor : mine.info.warsWon };
					}
					break;
			}
			return data;
		}

		private PlayerLeaderBoardItemTO PlayerItem(Player player, int position)
		{
			ProfileTO profile = player.state.profile;
			Alliance alliance = AllianceOf(player);
			return new PlayerLeaderBoardItemTO
			{
				clide = player.clide,
				playerName = profile.name,
				score = GetResource(player.state, ResourceType.Honour),
				position = position,
				alliance = alliance != null ? InfoOf(alliance) : null,
				player = new PlayerTO
				{
					profile = new ProfileTO { clide = player.clide, name = profile.name, flag = profile.flag, faction = profile.faction, level = profile.level },
					alliance = alliance != null ? InfoOf(alliance) : null
				}
			};
		}
	}
}
