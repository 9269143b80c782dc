using System;
using System.IO;
using System.Linq;
using System.Threading;
using comms;
using UnityEngine.StandIn;
using Xunit;

/// <summary>
/// The login job through the client's own network stack (WolfNetwork over SANetwork) against the
/// game server stand-in on a free loopback port, with the engine stand-in's frame loop delivering
/// the answers.
/// </summary>
public class NetworkTests
{
	[Fact]
	public void AllInOneLoginAndSyncEndWithTheServersPlayerInTheSession()
	{
		using (GameServer.Server server = new GameServer.Server())
		{
			server.Log = TextWriter.Null;
			server.Start(0);
			server.StartLogstash(0);

			PlayerLoop.PersistentDataPath = Path.Combine(Path.GetTempPath(), "wolf-network-test-" + Guid.NewGuid().ToString("N"));
			PlayerLoop.Reset();
			EnvironmentPrefs.environment = "local";
			AppConfig.EnvConfig local = AppConfig.envConfigs["local"];
			local.networkConfig.port = server.Port;
			local.logstashPort = server.LogstashPort;

			// The steps of LoginSequence.CommsLoginTask that reach the server.
			Session session = Session.Instance;
			UserProfile profile = new UserProfile();
			session.Profile = profile;
			WolfNetwork net = session.Network;
			net.Purge();
			net.GoOnline();
			RunFramesUntil(() => net.Status == WolfNetwork.WolfNetworkStatus.Queueing);
			net.Auth();
			RunFramesUntil(() => net.Status != WolfNetwork.WolfNetworkStatus.Authenticating);
			Assert.Equal(WolfNetwork.WolfNetworkStatus.Queueing, net.Status);

			WolfServiceResult result = new WolfServiceResult();
			session.StartCoroutine(new SyncCommand().Execute(result));
			RunFramesUntil(() => result.Finished);
			Assert.NotNull(result.Response);
			Assert.NotNull(result.Response.respSync);

			profile.PopulateFromSync(result.Response.respSync);

			string clide = server.Users.Accounts.Single().clide;
			Assert.Equal(clide, session.Profile.Clide);
			Assert.Equal(clide, net.AuthSettings.Clide);
			net.Dispose();
		}
	}

	private static void RunFramesUntil(Func<bool> done)
	{
		DateTime end = DateTime.UtcNow.AddSeconds(20);
		while (!done())
		{
			Assert.True(DateTime.UtcNow < end, "timed out");
			PlayerLoop.Tick();
			Thread.Sleep(5);
		}
	}
}
