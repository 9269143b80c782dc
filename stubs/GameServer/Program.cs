// Stand-in for the game's server, which these machines do not have: a console program that runs
// Server (see Server.cs) on 127.0.0.1, the client's own "local" environment. Not the real server.
using System;
using System.Threading;

namespace GameServer
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			int port = 8000;
			int logstashPort = 9999;
			string config = null;
			bool debugPlayers = false;
			Version minClientVersion = null;
			for (int i = 0; i < args.Length; i++)
			{
				if (args[i] == "--port" && i + 1 < args.Length)
				{
					port = int.Parse(args[++i]);
				}
				else if (args[i] == "--logstash-port" && i + 1 < args.Length)
				{
					logstashPort = int.Parse(args[++i]);
				}
				else if (args[i] == "--config" && i + 1 < args.Length)
				{
					config = args[++i];
				}
				else if (args[i] == "--min-client-version" && i + 1 < args.Length)
				{
					minClientVersion = Version.Parse(args[++i]);
				}
				else if (args[i] == "--debug-players")
				{
					debugPlayers = true;
				}
				else
				{
					Console.Error.WriteLine("usage: GameServer [--port N] [--logstash-port N] [--config PATH/gameconfig.bytes] [--debug-players] [--min-client-version V]");
					return 2;
				}
			}

			Server server = new Server(config);
			server.Users.DebugPlayers = debugPlayers;
			server.MinClientVersion = minClientVersion;
			server.Start(port);
			server.StartLogstash(logstashPort);
			Console.WriteLine("Game server stand-in listening on 127.0.0.1:" + server.Port + ", logstash reports on 127.0.0.1:" + server.LogstashPort);
			Console.WriteLine(server.Game.ConfigStatus);
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}
	}
}
