// Part of the stand-in for the game's server (see Server.cs): contests (kingdom league, personal
// tournament, elite mode, war).
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

namespace GameServer
{
	/// <summary>
	/// A contest is started from the config's template of its type and runs through the
	/// template's stages in order, each for its duration in the client's environment. Kingdom
	/// league and war belong to the player's alliance, the others to the player. The client nudges
	/// a contest whose stage has run out; the contest then moves to its next stage (past the last
	/// it is over and kept in the alliance's history), and its players are told
	/// (ContestStageChange). A league's in-progress stage starts its alliance's war; a post stage
	/// gives the participants their rank's rewards.
	/// </summary>
	public partial class GameService
	{
		private void RegisterContests()
		{
			On(ReqRepType.StartKingdomLeague, c =>
			{
				StartStatus status;
				ContestTO contest = StartContest(c, ContestType.KingdomLeague, c.req.startKingdomLeague != null ? c.req.startKingdomLeague.contestTemplateId : null, out status);
				c.resp.startKingdomLeague = new RespStartKingdomLeague { status = status, contest = contest };
			});
			On(ReqRepType.StartPersonalTournament, c =>
			{
				StartStatus status;
				ContestTO contest = StartContest(c, ContestType.PersonalTournament, c.req.startPersonalTournament != null ? c.req.startPersonalTournament.contestTemplateId : null, out status);
				c.resp.startPersonalTournament = new RespStartPersonalTournament { status = status, contest = contest };
			});
			On(ReqRepType.StartEliteMode, c =>
			{
				StartStatus status;
				ContestTO contest = StartContest(c, ContestType.EliteMode, c.req.startEliteMode != null ? c.req.startEliteMode.contestTemplateId : null, out status);
				c.resp.startEliteMode = new RespStartEliteMode { status = status, contest = contest };
			});
			On(ReqRepType.StartContest, c =>
			{
				StartStatus status;
				string templateId = c.req.startContest != null ? c.req.startContest.contestTemplateId : null;
				ContestTemplateTO template = ContestTemplate(templateId);
				ContestTO contest = StartContest(c, template != null ? template.type : ContestType.ContestTypeUnknown, templateId, out status);
				c.resp.startContest = new RespStartContest { status = status, contest = contest };
			});
			On(ReqRepType.NudgeContest, NudgeContest);
			On(ReqRepType.CancelWaitingContest, CancelWaitingContest);
			On(ReqRepType.PayToSkipContest, PayToSkipContest);
			On(ReqRepType.ReconcileEliteStage, ReconcileEliteStage);
			On(ReqRepType.GetAllianceContestHistory, AllianceContestHistory);
			On(ReqRepType.GetWarProgress, GetWarProgress);
		}

		internal ContestTemplateTO ContestTemplate(string id)
		{
			return Cfg.contests.Find(t => t.id == id);
		}

		private static bool IsAllianceContest(ContestType type)
		{
			return type == ContestType.KingdomLeague || type == ContestType.War;
		}

		/// <summary>
		/// The contests the player is in: its own and its alliance's.
		/// </summary>
		internal List<ContestTO> ContestsOf(Player player)
		{
			Alliance alliance = AllianceOf(player);
			return alliance != null ? player.contests.Concat(alliance.contests).ToList() : new List<ContestTO>(player.contests);
		}

		/// <summary>
		/// The list that holds the contest of that id for the player, or null.
		/// </summary>
		private List<ContestTO> ListOf(Player player, string contestId)
		{
			Alliance alliance = AllianceOf(player);
			if (player.contests.Exists(k => k.id == contestId))
			{
				return player.contests;
			}
			return alliance != null && alliance.contests.Exists(k => k.id == contestId) ? alliance.contests : null;
		}

		/// <summary>
		/// Who is in the contest: the alliance's members, or its player.
		/// </summary>
		private IEnumerable<Player> Participants(Player player, ContestTO contest)
		{
			Alliance alliance = AllianceOf(player);
			return alliance != null && alliance.contests.Contains(contest) ? MembersOf(alliance) : new[] { player };
		}

		/// <summary>
		/// The stage's duration in the client's environment (its group or name), else its first;
		/// 0 when it has none (it lasts until shifted).
		/// </summary>
		internal static long StageMillis(ContestStageTO stage, string environment)
		{
			EnvironmentSecondsTO value = stage.envDurationSeconds.Find(e => e.envGroup == environment || e.environment == environment)
				?? stage.envDurationSeconds.FirstOrDefault();
			return value != null ? value.value * 1000L : 0;
		}

		private static void EnterStage(ContestTO contest, ContestTemplateTO template, int index, long now, string environment)
		{
			ContestStageTO stage = template.stages[index];
			long millis = StageMillis(stage, environment);
			contest.contestStage = stage.id;
			contest.stageStartTime = now;
			contest.expectedStageEndTime = millis > 0 ? now + millis : 0;
			contest.expectedEndTime = now + template.stages.Skip(index).Sum(s => StageMillis(s, environment));
			if (contest.eliteProgress != null)
			{
				// An elite round is one in-progress stage: the round is the count entered so far.
				contest.eliteProgress.currentRound = template.stages.Take(index + 1).Count(s => s.type == ContestStageType.ContestStageInProgress);
			}
		}

		private ContestTO StartContest(Call c, ContestType type, string templateId, out StartStatus status)
		{
			ContestTemplateTO template = ContestTemplate(templateId);
			Alliance alliance = AllianceOf(c.player);
			int first = template != null ? template.stages.FindIndex(s => s.type != ContestStageType.ContestStageNone && s.type != ContestStageType.ContestStageUnknown) : -1;
			if (template == null || template.type != type || first < 0 || (IsAllianceContest(type) && alliance == null))
			{
				status = StartStatus.NotAllowed;
				return null;
			}
			List<ContestTO> list = IsAllianceContest(type) ? alliance.contests : c.player.contests;
			ContestTO running = list.Find(k => k.contestType == type);
			if (running != null)
			{
				status = StartStatus.AlreadyStarted;
				return running;
			}

			long now = Now();
			ContestTO contest = new ContestTO { id = NewId("contest"), contestTemplateId = template.id, contestType = type, declareTime = now };
			EnterStage(contest, template, first, now, c.batch.environmentClassifier);
			switch (type)
			{
				case ContestType.PersonalTournament:
					contest.ptProgress = new PTProgressTO();
					contest.ptProgress.ptProgressItems.Add(new PTProgressItemTO
					{
						player = new PlayerTO { profile = new ProfileTO { clide = c.player.clide, name = c.State.profile.name, flag = c.State.profile.flag, faction = c.State.profile.faction } },
						fightsRemaining = template.contestConfig != null && template.contestConfig.PersonalTournamentConfig != null
							? template.contestConfig.PersonalTournamentConfig.fightsForScoring : 0
					});
					break;
				case ContestType.KingdomLeague:
					contest.klProgress = new KLProgressTO();
					contest.klProgress.klProgressItems.Add(new KLProgressItemTO { alliance = InfoOf(alliance) });
					break;
				case ContestType.EliteMode:
					contest.eliteProgress = new EliteProgressTO { currentRound = 1 };
					break;
			}
			list.Add(contest);
			NotifyContest(Participants(c.player, contest).Where(p => p != c.player), contest);
			status = StartStatus.Ok;
			return contest;
		}

		private void NotifyContest(IEnumerable<Player> players, ContestTO contest)
		{
			NotifyAll(players, () => new NotificationTO { type = NotificationType.ContestStageChange, contestStateChange = Copy(contest) });
		}

		/// <summary>
		/// A contest whose stage has run out moves on; one nudged early, or already moved, stays.
		/// </summary>
		private void NudgeContest(Call c)
		{
			ReqNudgeContest req = c.req.nudgeContest ?? new ReqNudgeContest();
			List<ContestTO> list = ListOf(c.player, req.contestId);
			ContestTO contest = list != null ? list.Find(k => k.id == req.contestId) : null;
			ContestTemplateTO template = contest != null ? ContestTemplate(contest.contestTemplateId) : null;
			if (template == null)
			{
				c.Fail("No contest " + req.contestId);
				return;
			}
			long now = Now();
			int index = template.stages.FindIndex(s => s.id == contest.contestStage);
			if (contest.contestStage == req.stageId && contest.expectedStageEndTime > 0 && now >= contest.expectedStageEndTime)
			{
				IEnumerable<Player> players = Participants(c.player, contest).ToList();
				if (index + 1 < template.stages.Count)
				{
					EnterStage(contest, template, index + 1, now, c.batch.environmentClassifier);
					NotifyContest(players, contest);
					if (template.stages[index + 1].type == ContestStageType.ContestStagePost)
					{
						GiveContestRewards(players, contest, template);
					}
					else if (template.stages[index + 1].type == ContestStageType.ContestStageInProgress && contest.contestType == ContestType.KingdomLeague)
					{
						StartLeagueWar(c.player, contest, template, now, c.batch.environmentClassifier);
					}
				}
				else
				{
					End(c.player, list, contest);
				}
			}
			c.resp.nudgeContest = new RespNudgeContest();
		}

		/// <summary>
		/// A league's in-progress stage is its day of war: the alliance starts the war its config
		/// names (its members without scores yet, each holding a node of its path: its village, worth
		/// the honour the PvP config gives for a won attack on it), unless it is in one, against the
		/// first alliance whose war of that config has no opponent yet; the members of both are told.
		/// </summary>
		private void StartLeagueWar(Player player, ContestTO league, ContestTemplateTO template, long now, string environment)
		{
			Alliance alliance = AllianceOf(player);
			KingdomLeagueConfigTO config = template.contestConfig != null ? template.contestConfig.KingdomLeagueConfig : null;
			ContestTemplateTO war = config != null ? ContestTemplate(config.allianceWarConfig) : null;
			if (alliance == null || war == null || war.stages.Count == 0 || alliance.contests.Exists(k => k.contestType == ContestType.War))
			{
				return;
			}
			ContestTO contest = new ContestTO { id = NewId("contest"), contestTemplateId = war.id, contestType = ContestType.War, declareTime = now };
			EnterStage(contest, war, 0, now, environment);
			contest.warProgress = new WarProgressTO { associatedContestId = league.id };
			WarProgressItemTO item = new WarProgressItemTO { alliance = InfoOf(alliance) };
			item.playerProgress.AddRange(MembersOf(alliance).Select(m => new WarPlayerProgressTO { clide = m.clide, name = m.state.profile.name }));
			item.nodes.AddRange(MembersOf(alliance).Select(m => new WarNodeTO
			{
				nodeId = NewId("node"),
				playerName = m.state.profile.name,
				clide = m.clide,
				snapshotTimestamp = now,
				rewardPoints = PvpConfig(CastleLevel(m.state), 0) != null ? PvpConfig(CastleLevel(m.state), 0).attackWinHonor : 0
			}));
			contest.warProgress.warProgressItems.Add(item);
			Alliance rival = Alliances.Values.FirstOrDefault(a => a != alliance && a.contests.Exists(k => k.contestTemplateId == war.id && k.warProgress != null && k.warProgress.warProgressItems.Count == 1));
			if (rival != null)
			{
				ContestTO theirs = rival.contests.Find(k => k.contestTemplateId == war.id);
				contest.warProgress.warProgressItems.Add(theirs.warProgress.warProgressItems[0]);
				theirs.warProgress.warProgressItems.Add(item);
				NotifyContest(MembersOf(rival), theirs);
			}
			alliance.contests.Add(contest);
			NotifyContest(MembersOf(alliance), contest);
		}

		/// <summary>
		/// With the post stage the result is known: each participant that scored the template's
		/// minimum is given the in-progress stage's rewards for its rank (the player's in a
		/// tournament, its alliance's in a league), as rewards to claim.
		/// </summary>
		private void GiveContestRewards(IEnumerable<Player> players, ContestTO contest, ContestTemplateTO template)
		{
			ContestStageTO inProgress = template.stages.Find(s => s.type == ContestStageType.ContestStageInProgress);
			RewardSourceType source = contest.contestType == ContestType.KingdomLeague ? RewardSourceType.KingdomLeagueReward
				: contest.contestType == ContestType.EliteMode ? RewardSourceType.EliteModeReward : RewardSourceType.PersonalTournamentReward;
			foreach (Player player in players)
			{
				int points;
				int rank = Rank(contest, player, out points);
				if (inProgress == null || rank == 0 || points < template.minScoreRequired)
				{
					continue;
				}
				foreach (BaseRewardTO reward in inProgress.stageSuccessfulRewards.Where(r => rank >= r.minRank && rank <= r.maxRank))
				{
					BaseRewardTO given = Copy(reward);
					given.sourceType = source;
					given.sourceId = template.id;
					GiveReward(player, given);
				}
			}
		}

		/// <summary>
		/// The rank (from 1) of the player, or of its alliance, in the contest's standings as the
		/// client orders them, with its points; 0 when it has none.
		/// </summary>
		private static int Rank(ContestTO contest, Player player, out int points)
		{
			points = 0;
			if (contest.ptProgress != null)
			{
				List<PTProgressItemTO> items = contest.ptProgress.ptProgressItems.OrderByDescending(i => i.points).ThenByDescending(i => i.fightsRemaining)
					.ThenBy(i => i.secondsToAchieveScore).ToList();
				int index = items.FindIndex(i => i.player != null && i.player.profile != null && i.player.profile.clide == player.clide);
				points = index >= 0 ? items[index].points : 0;
				return index + 1;
			}
			if (contest.klProgress != null)
			{
				List<KLProgressItemTO> items = contest.klProgress.klProgressItems.OrderByDescending(i => i.wins).ThenByDescending(i => i.totalRaidPoints)
					.ThenBy(i => i.secondsToAchieveScore).ToList();
				int index = items.FindIndex(i => i.alliance != null && i.alliance.id == player.allianceId);
				points = index >= 0 ? items[index].points : 0;
				return index + 1;
			}
			return 0;
		}

		/// <summary>
		/// The contest is over: an alliance keeps it in its history.
		/// </summary>
		private void End(Player player, List<ContestTO> list, ContestTO contest)
		{
			list.Remove(contest);
			Alliance alliance = AllianceOf(player);
			if (alliance != null && list == alliance.contests)
			{
				alliance.history.Add(contest);
			}
		}

		private void CancelWaitingContest(Call c)
		{
			string contestId = c.req.cancelWaitingContest != null ? c.req.cancelWaitingContest.contestId : null;
			List<ContestTO> list = ListOf(c.player, contestId);
			ContestTO contest = list != null ? list.Find(k => k.id == contestId) : null;
			ContestTemplateTO template = contest != null ? ContestTemplate(contest.contestTemplateId) : null;
			ContestStageTO stage = template != null ? template.stages.Find(s => s.id == contest.contestStage) : null;
			if (stage == null || stage.type != ContestStageType.ContestStageWaiting)
			{
				c.Fail("No waiting contest " + contestId);
				return;
			}
			list.Remove(contest);
			c.resp.cancelWaitingContest = new RespCancelWaitingContest();
		}

		/// <summary>
		/// The player pays (in the reported resources) to be done with the contest now.
		/// </summary>
		private void PayToSkipContest(Call c)
		{
			string contestId = c.req.payToSkipContest != null ? c.req.payToSkipContest.contestId : null;
			List<ContestTO> list = ListOf(c.player, contestId);
			if (list == null)
			{
				c.Fail("No contest " + contestId);
				return;
			}
			End(c.player, list, list.Find(k => k.id == contestId));
			c.resp.payToSkipContest = new RespPayToSkipContest();
		}

		/// <summary>
		/// The honour a finished elite stage adjusts is in the reported resources; the stage must
		/// be one of the contest's.
		/// </summary>
		private void ReconcileEliteStage(Call c)
		{
			ReqReconcileEliteStage req = c.req.reconcileEliteStage ?? new ReqReconcileEliteStage();
			ContestTemplateTO template = ContestTemplate(req.contestId);
			if (template == null || !template.stages.Exists(s => s.id == req.stageId))
			{
				c.Fail("No elite stage " + req.contestId + "/" + req.stageId);
				return;
			}
			c.resp.reconcileEliteStage = new RespReconcileEliteStage();
		}

		private void AllianceContestHistory(Call c)
		{
			Alliance alliance = AllianceOf(c.player);
			if (alliance == null)
			{
				c.Fail("The player is in no alliance");
				return;
			}
			c.resp.allianceContestHistory = new RespGetAlllianceContestHistory();
			c.resp.allianceContestHistory.history.AddRange(alliance.history);
		}

		/// <summary>
		/// The progress of the alliance's war, if it is in one.
		/// </summary>
		private void GetWarProgress(Call c)
		{
			ContestTO war = WarOf(c.player);
			c.resp.getWarProgress = new RespGetWarProgress();
			if (war != null && war.warProgress != null)
			{
				c.resp.getWarProgress.warProgress.AddRange(war.warProgress.warProgressItems);
			}
		}

		private ContestTO WarOf(Player player)
		{
			Alliance alliance = AllianceOf(player);
			return alliance != null ? alliance.contests.Find(k => k.contestType == ContestType.War) : null;
		}

		/// <summary>
		/// For the admin service: the contest of that id, in any player's or alliance's keeping.
		/// </summary>
		internal ContestTO FindContest(string contestId)
		{
			return Players.Values.SelectMany(p => p.contests).Concat(Alliances.Values.SelectMany(a => a.contests))
				.FirstOrDefault(k => k.id == contestId);
		}
	}
}
