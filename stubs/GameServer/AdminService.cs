// Part of the stand-in for the game's server (see Server.cs): its admin (debug) service, in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using com.torvinex.network;
using com.torvinex.wolf.admin;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

namespace GameServer
{
	/// <summary>
	/// The debug commands of the admin service: each AdminReq is answered with its id and type,
	/// from the kept state. A fake player becomes an account and a kept player; a published config
	/// is the one handed out from then on; simulated and scheduled attacks are defences of the
	/// player; contests can be shifted to a stage (starting when the request says), projects
	/// completed, test battles saved and loaded by name; a debug purchase is never valid.
	/// </summary>
	public class AdminService
	{
		private readonly UserService users;
		private readonly GameService game;
		private readonly Dictionary<string, RespLoadTestBattle> testBattles = new Dictionary<string, RespLoadTestBattle>();

		public AdminService(UserService users, GameService game)
		{
			this.users = users;
			this.game = game;
		}

		internal byte[] Handle(byte[] payload, out string line)
		{
			AdminReq req = GameService.externalizer.Parse<AdminReq>(payload);
			AdminResp resp = new AdminResp { id = req.id, type = req.type, status = AdminRespStatus.OK };
			line = "AdminReq #" + req.id + " " + req.type;
			string clide = users.ClideOfTicket(req.authenticationTicket);
			if (clide == null)
			{
				resp.status = AdminRespStatus.NOT_AUTHORIZED;
				resp.errorMessage = "Unknown authentication ticket";
				line += " -> NOT_AUTHORIZED (unknown ticket)";
				return GameService.externalizer.GetBytes(resp);
			}
			string result;
			switch (req.type)
			{
				case AdminReqRepType.CreateFakePlayer:
					result = CreateFakePlayer(req.createFakePlayer, resp);
					break;
				case AdminReqRepType.DebugConsumePurchase:
					resp.debugConsumePurchase = new RespConsumePurchase { result = PurchaseResult.REJECTED, retry = false, bug = false };
					result = "-> rejected";
					break;
				case AdminReqRepType.PublishDebugCMS:
					result = PublishDebugCMS(req.publishDebugCMS, resp);
					break;
				case AdminReqRepType.SimulateAttack:
					result = SimulateAttack(req.simulateAttack, resp);
					break;
				case AdminReqRepType.ScheduleDebugAttack:
					result = ScheduleDebugAttack(req.scheduleDebugAttack, resp);
					break;
				case AdminReqRepType.ShiftContestStage:
					result = ShiftContestStage(req.shiftContestStage, resp);
					break;
				case AdminReqRepType.SaveTestBattle:
					result = SaveTestBattle(req.saveTestBattle, resp);
					break;
				case AdminReqRepType.LoadTestBattle:
					result = LoadTestBattle(req.loadTestBattle, resp);
					break;
				case AdminReqRepType.CompleteProject:
					result = CompleteProject(req.completeProject, resp);
					break;
				default:
					result = Fail(resp, "The server does not answer " + req.type);
					break;
			}
			line += " " + result;
			return GameService.externalizer.GetBytes(resp);
		}

		private static string Fail(AdminResp resp, string message)
		{
			resp.status = AdminRespStatus.SERVER_ERROR;
			resp.errorMessage = message;
			return "-> SERVER_ERROR " + message;
		}

		/// <summary>
		/// The request's player is kept under its clide (made for it when empty), with an account
		/// of the same name; an existing one is replaced.
		/// </summary>
		private string CreateFakePlayer(ReqCreateFakePlayer req, AdminResp resp)
		{
			if (req == null || req.player == null || req.player.profile == null)
			{
				return Fail(resp, "No player given");
			}
			string clide = string.IsNullOrEmpty(req.player.profile.clide) ? Guid.NewGuid().ToString() : req.player.profile.clide;
			UserService.Account account = users.FindByClide(clide);
			bool existed = account != null;
			if (!existed)
			{
				account = users.CreateAccount(req.player.profile.name);
				account.clide = clide;
			}
			req.player.profile.clide = clide;
			PlayerTO player = req.player;
			player.profileExtra = player.profileExtra ?? new ProfileExtraTO();
			player.troopLevels = player.troopLevels ?? new TroopLevelsTO();
			player.villageLayout = player.villageLayout ?? new VillageLayoutTO();
			game.GetPlayer(clide).state = player;
			resp.createFakePlayer = new RespCreateFakePlayer { alreadyExisted = existed, player = player };
			return "-> clide " + clide + (existed ? " (replaced)" : " (new)");
		}

		/// <summary>
		/// The config is handed out from now on (to every client whose version differs).
		/// </summary>
		private string PublishDebugCMS(ReqPublishDebugCMS req, AdminResp resp)
		{
			if (req == null || req.config == null)
			{
				return Fail(resp, "No config given");
			}
			game.Cfg = req.config;
			resp.publishDebugCMS = new RespPublishDebugCMS { version = req.config.version };
			return "-> config version " + req.config.version;
		}

		/// <summary>
		/// The battle result is a defence of its defender, by a debug attacker, its replay made
		/// one the client plays.
		/// </summary>
		private string SimulateAttack(ReqSimulateAttack req, AdminResp resp)
		{
			GameService.Player defender = req != null && req.battleResult != null ? game.FindPlayer(req.battleResult.defenderClide) : null;
			if (defender == null)
			{
				return Fail(resp, "No defender");
			}
			req.battleResult.replay = req.battleResult.replay ?? new BattleReplayTO();
			game.CompleteDebugReplay(req.battleResult.replay, defender, null);
			BattleResultTO result = game.RecordDefence(defender, null, req.battleResult);
			resp.simulateAttack = new RespSimulateAttack();
			return "-> defence " + result.battleId + " of " + defender.clide;
		}

		/// <summary>
		/// Another player (a debug attacker when there is none) attacks the defender: a defence
		/// that no troop entered.
		/// </summary>
		private string ScheduleDebugAttack(ReqScheduleDebugAttack req, AdminResp resp)
		{
			GameService.Player defender = req != null ? game.FindPlayer(req.defenderClide) : null;
			if (defender == null)
			{
				return Fail(resp, "No defender");
			}
			GameService.Player attacker = game.SyncedPlayers.FirstOrDefault(p => p != defender);
			// Made for the client's battle engine (version 5) and the config handed out.
			BattleReplayTO replay = new BattleReplayTO { engineVersion = 5, configVersion = game.Cfg.battleConfig != null ? game.Cfg.battleConfig.battleConfigVersion : 0 };
			game.CompleteDebugReplay(replay, defender, attacker);
			BattleResultTO result = game.RecordDefence(defender, attacker, new BattleResultTO { replay = replay });
			resp.scheduleDebugAttack = new RespScheduleDebugAttack();
			return "-> defence " + result.battleId + " of " + defender.clide + " by " + result.attackerClide;
		}

		private string ShiftContestStage(ReqShiftContestStage req, AdminResp resp)
		{
			ContestTO contest = req != null ? game.FindContest(req.contestId) : null;
			if (contest == null)
			{
				return Fail(resp, "No contest " + (req != null ? req.contestId : ""));
			}
			ContestTemplateTO template = game.ContestTemplate(contest.contestTemplateId);
			ContestStageTO stage = template != null ? template.stages.Find(s => s.id == req.contestStage) : null;
			if (stage == null)
			{
				return Fail(resp, "No stage " + req.contestStage + " in contest " + contest.contestTemplateId);
			}
			contest.contestStage = stage.id;
			contest.stageStartTime = req.stageStartTime;
			// A stage with no duration ends where it is shifted to start.
			contest.expectedStageEndTime = req.stageStartTime + GameService.StageMillis(stage, null);
			resp.shiftContestStage = new RespShiftContestStage();
			return "-> contest " + contest.id + " at " + contest.contestStage;
		}

		private string SaveTestBattle(ReqSaveTestBattle req, AdminResp resp)
		{
			if (req == null || string.IsNullOrEmpty(req.name) || req.battleResult == null)
			{
				return Fail(resp, "No test battle given");
			}
			testBattles[req.name] = new RespLoadTestBattle { battleResult = req.battleResult, villageLayout = req.villageLayout };
			resp.saveTestBattle = new RespSaveTestBattle();
			return "-> saved " + req.name;
		}

		private string LoadTestBattle(ReqLoadTestBattle req, AdminResp resp)
		{
			RespLoadTestBattle battle;
			if (req == null || req.name == null || !testBattles.TryGetValue(req.name, out battle))
			{
				return Fail(resp, "No test battle " + (req != null ? req.name : ""));
			}
			resp.loadTestBattle = battle;
			return "-> loaded " + req.name;
		}

		/// <summary>
		/// The alliance's project of that path and level is completed (or left one short).
		/// </summary>
		private string CompleteProject(ReqCompleteProject req, AdminResp resp)
		{
			GameService.Alliance alliance;
			AllianceProjectTemplateTO template = req != null ? game.Cfg.allianceProjects.Find(p => p.upgradePath == req.upgradePath && p.level == req.level) : null;
			if (template == null || req.allianceId == null || !game.Alliances.TryGetValue(req.allianceId, out alliance))
			{
				return Fail(resp, "No project " + (req != null ? req.upgradePath + "/" + req.level + " in alliance " + req.allianceId : ""));
			}
			int required = template.resourceRequired != null ? template.resourceRequired.amount : 0;
			AllianceProjectStatusTO status = GameService.ProjectStatus(alliance, template.id);
			bool almost = req.almostComplete && required > 0;
			status.totalDonated = almost ? required - 1 : Math.Max(status.totalDonated, required);
			game.SetCompleted(alliance, status, !almost);
			game.NotifyProjectStatus(alliance, status);
			resp.completeProject = new RespCompleteProject();
			resp.completeProject.projects.Add(new AllianceProjectStatusDetailTO
			{
				status = status,
				requiredAmount = required,
				level = template.level,
				upgradePath = template.upgradePath,
				updateTime = game.Now()
			});
			return "-> project " + template.id + (status.completed ? " completed" : " one short");
		}
	}
}
