using System;
using System.IO;
using System.Linq;
using comms;
using UnityEngine.StandIn;
using Xunit;

/// <summary>
/// The login job through the client's own network stack (WolfNetwork over SANetwork) against the
/// game server stand-in on a free loopback port, with the engine stand-in's frame loop delivering
/// the answers.
/// </summary>
[Collection("Engine")]
public class NetworkTests
{
	[Fact]
	public void AllInOneLoginAndSyncEndWithTheServersPlayerInTheSession()
	{
		using (GameServer.Server server = StartTests.StartServer())
		{
			PlayerLoop.PersistentDataPath = Path.Combine(Path.GetTempPath(), "wolf-network-test-" + Guid.NewGuid().ToString("N"));
			PlayerLoop.Reset();
			EnvironmentPrefs.environment = "local";

			// The steps of LoginSequence.CommsLoginTask that reach the server.
			Session session = Session.Instance;
			UserProfile profile = new UserProfile();
			session.Profile = profile;
			WolfNetwork net = session.Network;
			net.Purge();
			net.GoOnline();
			StartTests.RunFramesUntil(() => net.Status == WolfNetwork.WolfNetworkStatus.Queueing, StartTests.ServerFrameMs);
			net.Auth();
			StartTests.RunFramesUntil(() => net.Status != WolfNetwork.WolfNetworkStatus.Authenticating, StartTests.ServerFrameMs);
			Assert.Equal(WolfNetwork.WolfNetworkStatus.Queueing, net.Status);

			WolfServiceResult result = new WolfServiceResult();
			session.StartCoroutine(new SyncCommand().Execute(result));
			StartTests.RunFramesUntil(() => result.Finished, StartTests.ServerFrameMs);
			Assert.NotNull(result.Response);
			Assert.NotNull(result.Response.respSync);

			profile.PopulateFromSync(result.Response.respSync);

			string clide = server.Users.Accounts.Single().clide;
			Assert.Equal(clide, session.Profile.Clide);
			Assert.Equal(clide, net.AuthSettings.Clide);
			net.Dispose();
		}
	}
}
