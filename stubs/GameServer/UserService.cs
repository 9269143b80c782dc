// Part of the stand-in for the game's server (see Server.cs): its user service, in memory.
using System;
using System.Collections.Generic;
using com.torvinex.network;
using com.torvinex.rpc.userservice;

namespace GameServer
{
	/// <summary>
	/// Accounts and their logins. An account has a cinta (the device's key), a clide (its player),
	/// the username and social ids linked to it and a recovery code. A login hands out a ticket that
	/// the game and admin services take for the account's clide.
	/// </summary>
	public class UserService
	{
		public class Account
		{
			public string cinta;
			public string clide;
			public string username;
			public string googlePlayId;
			public string gameCenterId;
			public string facebookId;
			public string recoveryCode;
		}

		private const long TicketLifetimeMs = 24L * 60 * 60 * 1000;

		private static readonly Externalizer externalizer = new ProtobufExternalizer(new UserServicePersistenceSerializer());

		public readonly List<Account> Accounts = new List<Account>();

		/// <summary>
		/// Every player is a debug player (a developers' server): the game service sets the debug
		/// flag of their profile, which makes the client start its debug console.
		/// </summary>
		public bool DebugPlayers;

		/// <summary>
		/// A test's setting: when not SUCCESS, every login (all-in-one, basic, recover) is refused
		/// with this status.
		/// </summary>
		public RespStatus LoginErrorStatus = RespStatus.SUCCESS;

		private readonly Dictionary<string, Account> tickets = new Dictionary<string, Account>();
		private readonly Random random = new Random();

		/// <summary>
		/// The clide a ticket was handed out for, or null.
		/// </summary>
		public string ClideOfTicket(string ticket)
		{
			Account account;
			return ticket != null && tickets.TryGetValue(ticket, out account) ? account.clide : null;
		}

		public Account FindByClide(string clide)
		{
			return Accounts.Find(a => a.clide == clide);
		}

		/// <summary>
		/// A new account with a new player; the game service makes its village at its first Sync.
		/// </summary>
		public Account CreateAccount(string username)
		{
			Account account = new Account
			{
				cinta = Guid.NewGuid().ToString(),
				clide = Guid.NewGuid().ToString(),
				username = Empty(username) ? null : username,
				recoveryCode = NewRecoveryCode()
			};
			Accounts.Add(account);
			return account;
		}

		internal byte[] Handle(byte[] payload, out string line)
		{
			UserServiceReq req = externalizer.Parse<UserServiceReq>(payload);
			UserServiceResp resp = new UserServiceResp { id = req.id, status = RespStatus.SUCCESS };
			if (LoginErrorStatus != RespStatus.SUCCESS)
			{
				resp.status = LoginErrorStatus;
				resp.errorMessage = "Login refused";
				line = req.type + " #" + req.id + " -> " + LoginErrorStatus + " (refused by setting)";
				return externalizer.GetBytes(resp);
			}
			switch (req.type)
			{
				case ReqRepType.ALL_IN_ONE_LOGIN:
					line = AllInOneLogin(req.reqAllInOneLogin ?? new ReqAllInOneLogin(), resp);
					break;
				case ReqRepType.BASIC_LOGIN:
					line = BasicLogin(req.reqLogin ?? new ReqLogin(), resp);
					break;
				case ReqRepType.RECOVER_LOGIN:
					line = RecoverLogin(req.reqRecoverLogin ?? new ReqRecoverLogin(), resp);
					break;
				default:
					resp.status = RespStatus.NOT_FOUND;
					resp.errorMessage = "Unknown request type " + req.type;
					line = resp.errorMessage;
					break;
			}
			return externalizer.GetBytes(resp);
		}

		/// <summary>
		/// The account is the one the chosen credential (loginBy) names, else the one of the cinta,
		/// else the username's; with none a new account is made and the credentials given are linked
		/// to it. Credentials that belong to another account come back as conflicts.
		/// </summary>
		private string AllInOneLogin(ReqAllInOneLogin req, UserServiceResp resp)
		{
			Account byCinta = Find(a => a.cinta, req.cinta);
			Account byUsername = Find(a => a.username, req.username);
			Account byGooglePlay = Find(a => a.googlePlayId, req.googlePlayId);
			Account byGameCenter = Find(a => a.gameCenterId, req.gameCenterId);
			Account byFacebook = Find(a => a.facebookId, req.facebookId);

			Account account = null;
			switch (req.loginBy)
			{
				case LoginBy.WOLF_USERNAME: account = byUsername; break;
				case LoginBy.WOLF_GOOGLEPLAY: account = byGooglePlay; break;
				case LoginBy.WOLF_GAMECENTER: account = byGameCenter; break;
				case LoginBy.WOLF_FACEBOOK: account = byFacebook; break;
			}
			account = account ?? byCinta ?? byUsername;
			bool created = account == null;
			if (created)
			{
				account = CreateAccount(req.username);
			}
			if (byGooglePlay == null && !Empty(req.googlePlayId))
			{
				account.googlePlayId = req.googlePlayId;
			}
			if (byGameCenter == null && !Empty(req.gameCenterId))
			{
				account.gameCenterId = req.gameCenterId;
			}
			if (byFacebook == null && !Empty(req.facebookId))
			{
				account.facebookId = req.facebookId;
			}

			RespAllInOneLogin login = Ticket(account);
			AddConflict(login, account, byCinta, LoginBy.WOLF_CINTA);
			AddConflict(login, account, byUsername, LoginBy.WOLF_USERNAME);
			AddConflict(login, account, byGooglePlay, LoginBy.WOLF_GOOGLEPLAY);
			AddConflict(login, account, byGameCenter, LoginBy.WOLF_GAMECENTER);
			AddConflict(login, account, byFacebook, LoginBy.WOLF_FACEBOOK);
			resp.respAllInOneLogin = login;
			return "ALL_IN_ONE_LOGIN #" + resp.id + " by " + req.loginBy + " -> clide " + account.clide
				+ (created ? " (new player)" : "") + ", recovery code " + account.recoveryCode
				+ ", " + login.conflicts.Count + " conflicts";
		}

		/// <summary>
		/// Login by a username (or a cinta) as the key.
		/// </summary>
		private string BasicLogin(ReqLogin req, UserServiceResp resp)
		{
			Account account = Find(a => a.username, req.key) ?? Find(a => a.cinta, req.key);
			if (account == null)
			{
				resp.status = RespStatus.NOT_FOUND;
				resp.errorMessage = "No account for " + req.key;
				return "BASIC_LOGIN #" + resp.id + " " + req.key + " -> not found";
			}
			resp.respAllInOneLogin = Ticket(account);
			return "BASIC_LOGIN #" + resp.id + " " + req.key + " -> clide " + account.clide;
		}

		private string RecoverLogin(ReqRecoverLogin req, UserServiceResp resp)
		{
			Account account = Find(a => a.recoveryCode, req.recoveryCode);
			if (account == null)
			{
				resp.status = RespStatus.NOT_FOUND;
				resp.errorMessage = "Unknown recovery code";
				return "RECOVER_LOGIN #" + resp.id + " " + req.recoveryCode + " -> not found";
			}
			resp.respRecoverLogin = new RespRecoverLogin { cinta = account.cinta };
			return "RECOVER_LOGIN #" + resp.id + " " + req.recoveryCode + " -> clide " + account.clide;
		}

		private RespAllInOneLogin Ticket(Account account)
		{
			string ticket = Guid.NewGuid().ToString("N");
			tickets[ticket] = account;
			return new RespAllInOneLogin
			{
				authenticationTicket = ticket,
				expiryTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + TicketLifetimeMs,
				cinta = account.cinta,
				clide = account.clide
			};
		}

		private static void AddConflict(RespAllInOneLogin login, Account chosen, Account other, LoginBy type)
		{
			if (other != null && other != chosen && !login.conflicts.Exists(c => c.clide == other.clide))
			{
				login.conflicts.Add(new LoginConflict { type = type, clide = other.clide });
			}
		}

		private Account Find(Func<Account, string> key, string value)
		{
			return Empty(value) ? null : Accounts.Find(a => key(a) == value);
		}

		private string NewRecoveryCode()
		{
			const string letters = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";
			char[] code = new char[8];
			for (int i = 0; i < code.Length; i++)
			{
				code[i] = letters[random.Next(letters.Length)];
			}
			return new string(code);
		}

		private static bool Empty(string value)
		{
			return string.IsNullOrEmpty(value);
		}
	}
}
