// Part of the stand-in for the game's server (see Server.cs): its admin (debug) service, in memory.
using System;
using com.torvinex.network;
using com.torvinex.wolf.admin;
using com.torvinex.wolf.commands;

namespace GameServer
{
	/// <summary>
	/// The debug commands of the admin service: each AdminReq is answered with its id and type,
	/// from the kept state. A fake player becomes an account and a kept player; a debug purchase
	/// is never valid.
	/// </summary>
	public class AdminService
	{
		private readonly UserService users;
		private readonly GameService game;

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
			if (users.ClideOfTicket(req.authenticationTicket) == null)
			{
				resp.status = AdminRespStatus.NOT_AUTHORIZED;
				resp.errorMessage = "Unknown authentication ticket";
				line += " -> NOT_AUTHORIZED (unknown ticket)";
				return GameService.externalizer.GetBytes(resp);
			}
			switch (req.type)
			{
				case AdminReqRepType.CreateFakePlayer:
					line += " " + CreateFakePlayer(req.createFakePlayer, resp);
					break;
				case AdminReqRepType.DebugConsumePurchase:
					resp.debugConsumePurchase = new RespConsumePurchase { result = PurchaseResult.REJECTED, retry = false, bug = false };
					line += " -> rejected";
					break;
			}
			return GameService.externalizer.GetBytes(resp);
		}

		/// <summary>
		/// The request's player is kept under its clide (made for it when empty), with an account
		/// of the same name; an existing one is replaced.
		/// </summary>
		private string CreateFakePlayer(ReqCreateFakePlayer req, AdminResp resp)
		{
			if (req == null || req.player == null || req.player.profile == null)
			{
				resp.status = AdminRespStatus.SERVER_ERROR;
				resp.errorMessage = "No player given";
				return "-> no player";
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
			game.GetPlayer(clide).state = req.player;
			resp.createFakePlayer = new RespCreateFakePlayer { alreadyExisted = existed };
			return "-> clide " + clide + (existed ? " (replaced)" : " (new)");
		}
	}
}
