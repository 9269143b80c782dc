// Stand-in for the game's server (its gateway and the user, game and admin services behind it),
// which these machines do not have. Plain and in memory: it speaks the client's network protocol
// (com.torvinex.network.MessageFrame) on a loopback port and answers with the project's own
// message classes, computed from the state it keeps and the requests. Not the real server.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using com.torvinex.network;
using com.torvinex.network.proto;

namespace GameServer
{
	/// <summary>
	/// Listens on 127.0.0.1, reads the client's frames and answers each in the order it came, on
	/// the same connection. The header's service picks the handler: "userservice", "gameservice"
	/// or "adminservice"; any other is answered SERVICE_NOT_FOUND. Requests are handled one at a
	/// time, so the services need no locks of their own. One line per request goes to Log.
	/// StartLogstash also takes the client's LogstashLogger reports (one JSON entry a line) and
	/// logs each.
	/// </summary>
	public class Server : IDisposable
	{
		public readonly UserService Users;
		public readonly GameService Game;
		public readonly AdminService Admin;
		public TextWriter Log = Console.Out;
		/// <summary>
		/// The lowest client version the gateway takes (e.g. "0.16"); an older client's call is
		/// answered UPGRADE, with a forced new version and no payload. Null takes every version.
		/// </summary>
		public Version MinClientVersion;

		private readonly object handling = new object();
		private readonly List<TcpClient> clients = new List<TcpClient>();
		private TcpListener listener;
		private TcpListener logstash;
		private volatile bool stopped;

		/// <param name="configPath">The game config (a GameConfigTO, as Resources/gameconfig.bytes);
		/// null looks for Resources/gameconfig.bytes from the working folder and the program's
		/// folder upwards.</param>
		public Server(string configPath = null)
		{
			Users = new UserService();
			Game = new GameService(Users, configPath);
			Admin = new AdminService(Users, Game);
		}

		/// <summary>
		/// The port it listens on; with Start(0) the one the system gave.
		/// </summary>
		public int Port { get; private set; }

		public void Start(int port)
		{
			listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Port = ((IPEndPoint)listener.LocalEndpoint).Port;
			new Thread(() => Accept(listener, Serve)) { IsBackground = true, Name = "GameServer accept" }.Start();
		}

		/// <summary>
		/// The port the logstash reports are taken on; with StartLogstash(0) the one the system gave.
		/// </summary>
		public int LogstashPort { get; private set; }

		public void StartLogstash(int port)
		{
			logstash = new TcpListener(IPAddress.Loopback, port);
			logstash.Start();
			LogstashPort = ((IPEndPoint)logstash.LocalEndpoint).Port;
			new Thread(() => Accept(logstash, ServeLogstash)) { IsBackground = true, Name = "GameServer logstash" }.Start();
		}

		public void Dispose()
		{
			stopped = true;
			if (listener != null)
			{
				listener.Stop();
			}
			if (logstash != null)
			{
				logstash.Stop();
			}
			lock (clients)
			{
				foreach (TcpClient client in clients)
				{
					client.Close();
				}
				clients.Clear();
			}
		}

		private void Accept(TcpListener from, Action<TcpClient> serve)
		{
			while (!stopped)
			{
				TcpClient client;
				try
				{
					client = from.AcceptTcpClient();
				}
				catch (Exception)
				{
					return;
				}
				client.NoDelay = true;
				lock (clients)
				{
					clients.Add(client);
				}
				new Thread(() => serve(client)) { IsBackground = true, Name = "GameServer client" }.Start();
			}
		}

		private void Serve(TcpClient client)
		{
			try
			{
				Stream stream = client.GetStream();
				ClientServerMessageHeader header;
				byte[] payload;
				while (MessageFrame.TryRead(stream, out header, out payload))
				{
					byte[] answer = Handle(header, payload);
					stream.Write(answer, 0, answer.Length);
				}
			}
			catch (Exception e)
			{
				if (!stopped)
				{
					WriteLine("connection closed: " + e.Message);
				}
			}
			lock (clients)
			{
				clients.Remove(client);
			}
			client.Close();
		}

		private void ServeLogstash(TcpClient client)
		{
			try
			{
				StreamReader reader = new StreamReader(client.GetStream());
				string entry;
				while ((entry = reader.ReadLine()) != null)
				{
					WriteLine("logstash: " + (entry.Length > 300 ? entry.Substring(0, 300) + "..." : entry));
				}
			}
			catch (Exception)
			{
			}
			lock (clients)
			{
				clients.Remove(client);
			}
			client.Close();
		}

		/// <summary>
		/// Answers one frame: the gateway header and the service's payload.
		/// </summary>
		public byte[] Handle(ClientServerMessageHeader header, byte[] payload)
		{
			lock (handling)
			{
				ServerClientMessageHeader answer = new ServerClientMessageHeader { status = GatewayStatus.OK };
				byte[] body;
				string line;
				Version version;
				if (MinClientVersion != null && (!Version.TryParse(header.version, out version) || version < MinClientVersion))
				{
					answer.status = GatewayStatus.UPGRADE;
					answer.newversion = new VersionInfoTO { forcedUpgrade = true, androidUpgradeUrl = UpgradeUrl, appleUpgradeUrl = UpgradeUrl };
					WriteLine(header.service + " " + header.tokenid + ": client " + header.version + " older than " + MinClientVersion + " -> UPGRADE");
					return MessageFrame.Encode(answer, new byte[0]);
				}
				switch (header.service)
				{
					case "userservice":
						body = Users.Handle(payload, out line);
						break;
					case "gameservice":
						body = Game.Handle(header, payload, out line);
						break;
					case "adminservice":
						body = Admin.Handle(payload, out line);
						break;
					default:
						answer.status = GatewayStatus.SERVICE_NOT_FOUND;
						body = new byte[0];
						line = "unknown service";
						break;
				}
				WriteLine(header.service + " " + header.tokenid + ": " + line);
				return MessageFrame.Encode(answer, body);
			}
		}

		/// <summary>
		/// Where an outdated client is sent for the new version.
		/// </summary>
		public const string UpgradeUrl = "market://details?id=com.torvinex.wolf";

		private void WriteLine(string line)
		{
			lock (Log)
			{
				Log.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + line);
				Log.Flush();
			}
		}
	}
}
