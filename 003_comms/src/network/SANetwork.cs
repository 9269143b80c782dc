using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Threading;
using com.torvinex.network.proto;
using UnityEngine;

namespace com.torvinex.network
{
	/// <summary>
	/// The client end of the gateway protocol: one persistent TCP connection to host:port (TLS when
	/// useSsl) carrying MessageFrames. Calls are written in the order they are sent and the server
	/// answers them in that order, so each answer belongs to the oldest unanswered call. A worker
	/// thread connects and writes, a reader thread per connection reads; neither calls a listener.
	/// Answers, connection events and log lines are queued and delivered on the main thread by a
	/// hidden NetworkDispatcher's Update (or by FlushCallsBlocking).
	/// A failed connect, a lost connection or a call unanswered past its timeout is retried
	/// retryCount times, retryWaitTime milliseconds apart, sending the unanswered calls again;
	/// when the retries are used up (an answer starts the count again) the calls are dropped and
	/// the listener is told of the disconnect.
	/// </summary>
	public class SANetwork : INetwork
	{
		public static INetwork Create(NetworkConfiguration config)
		{
			return new SANetwork(config);
		}

		private class Call
		{
			public byte[] frame;
			public INetworkResponseListener listener;
			public DateTime sentAt;
		}

		private class Connection
		{
			public TcpClient client;
			public Stream stream;
			public volatile bool broken;
		}

		private readonly NetworkConfiguration config;
		private readonly object sync = new object();
		private readonly List<Call> outbox = new List<Call>();
		private readonly List<Call> inflight = new List<Call>();
		private readonly Queue<Action> mainThreadQueue = new Queue<Action>();
		private Connection connection;
		private Thread worker;
		private bool wanted;
		private bool announce;
		private bool paused;
		private bool disposed;
		private bool writing;
		private int failures;
		private DateTime nextAttempt = DateTime.MinValue;
		private NetworkDispatcher dispatcher;

		public NetworkListener NetworkListener { get; set; }

		private SANetwork(NetworkConfiguration config)
		{
			this.config = config;
			GameObject go = new GameObject("SANetwork");
			go.hideFlags = HideFlags.HideAndDontSave;
			UnityEngine.Object.DontDestroyOnLoad(go);
			dispatcher = go.AddComponent<NetworkDispatcher>();
			dispatcher.network = this;
			worker = new Thread(Run) { IsBackground = true, Name = "SANetwork " + config.host + ":" + config.port };
			worker.Start();
		}

		public ConnectionInfo ConnectionInfo
		{
			get
			{
				lock (sync)
				{
					return new ConnectionInfo
					{
						host = config.host,
						port = config.port,
						useSsl = config.useSsl,
						connected = connection != null && !connection.broken
					};
				}
			}
		}

		public void Connect()
		{
			lock (sync)
			{
				wanted = true;
				announce = true;
				failures = 0;
				nextAttempt = DateTime.MinValue;
				Monitor.PulseAll(sync);
			}
		}

		/// <summary>
		/// Closes the connection and drops the unanswered calls; the listener is told.
		/// </summary>
		public void Disconnect()
		{
			lock (sync)
			{
				wanted = false;
				announce = false;
				outbox.Clear();
				inflight.Clear();
				CloseConnection();
				Monitor.PulseAll(sync);
			}
			Post(NotifyDisconnected);
		}

		public void Pause()
		{
			lock (sync)
			{
				paused = true;
				CloseConnection();
				Monitor.PulseAll(sync);
			}
		}

		public void Resume()
		{
			lock (sync)
			{
				paused = false;
				failures = 0;
				nextAttempt = DateTime.MinValue;
				Monitor.PulseAll(sync);
			}
		}

		public void Dispose()
		{
			lock (sync)
			{
				disposed = true;
				wanted = false;
				outbox.Clear();
				inflight.Clear();
				CloseConnection();
				Monitor.PulseAll(sync);
			}
			lock (mainThreadQueue)
			{
				mainThreadQueue.Clear();
			}
			if (dispatcher != null)
			{
				dispatcher.network = null;
				UnityEngine.Object.Destroy(dispatcher.gameObject);
				dispatcher = null;
			}
		}

		public void Send(ClientServerMessageHeader header, byte[] payload, INetworkResponseListener listener)
		{
			Call call = new Call { frame = MessageFrame.Encode(header, payload), listener = listener };
			lock (sync)
			{
				if (disposed)
				{
					return;
				}
				outbox.Add(call);
				Monitor.PulseAll(sync);
			}
		}

		public void FlushCallsBlocking(float timeoutSeconds, bool waitForResponses)
		{
			DateTime deadline = DateTime.UtcNow.AddSeconds(timeoutSeconds);
			lock (sync)
			{
				while (!disposed && wanted && !paused && (outbox.Count > 0 || writing || (waitForResponses && inflight.Count > 0)))
				{
					TimeSpan left = deadline - DateTime.UtcNow;
					if (left <= TimeSpan.Zero)
					{
						break;
					}
					Monitor.Wait(sync, left);
				}
			}
			if (waitForResponses)
			{
				DispatchCallbacks();
			}
		}

		/// <summary>
		/// Delivers what the threads queued, in order; called on the main thread.
		/// </summary>
		internal void DispatchCallbacks()
		{
			while (true)
			{
				Action action;
				lock (mainThreadQueue)
				{
					if (mainThreadQueue.Count == 0)
					{
						return;
					}
					action = mainThreadQueue.Dequeue();
				}
				action();
			}
		}

		private void Post(Action action)
		{
			lock (mainThreadQueue)
			{
				mainThreadQueue.Enqueue(action);
			}
		}

		private void Log(string message)
		{
			if (config.logger != null)
			{
				Post(() => config.logger.LogNetwork(message));
			}
		}

		private void LogError(string message)
		{
			if (config.logger != null)
			{
				Post(() => config.logger.LogNetworkError(message));
			}
		}

		private void NotifyConnected()
		{
			if (NetworkListener != null)
			{
				NetworkListener.OnNetworkConnected();
			}
		}

		private void NotifyDisconnected()
		{
			if (NetworkListener != null)
			{
				NetworkListener.OnNetworkDisconnected();
			}
		}

		// Under the lock.
		private void CloseConnection()
		{
			if (connection != null)
			{
				connection.broken = true;
				try
				{
					connection.client.Close();
				}
				catch (Exception)
				{
				}
				connection = null;
			}
			// Calls not answered go out again on the next connection, ahead of the newer ones.
			outbox.InsertRange(0, inflight);
			inflight.Clear();
		}

		// Under the lock: one more failure of the connection. Past retryCount the calls are dropped,
		// the network stops trying and the listener is told.
		private void Fail(string reason)
		{
			failures++;
			Log(reason + " (" + config.host + ":" + config.port + ", failure " + failures + " of " + (config.retryCount + 1) + ")");
			CloseConnection();
			if (failures > config.retryCount)
			{
				wanted = false;
				announce = false;
				outbox.Clear();
				inflight.Clear();
				Post(NotifyDisconnected);
			}
			else
			{
				nextAttempt = DateTime.UtcNow.AddMilliseconds(config.retryWaitTime);
			}
			Monitor.PulseAll(sync);
		}

		private void Run()
		{
			while (true)
			{
				List<Call> toWrite;
				Connection conn;
				lock (sync)
				{
					if (disposed)
					{
						return;
					}
					conn = connection;
					if (conn != null && conn.broken)
					{
						Fail("Connection lost");
						continue;
					}
					if (!wanted || paused || (conn == null && DateTime.UtcNow < nextAttempt))
					{
						Monitor.Wait(sync, 20);
						continue;
					}
					if (conn != null && inflight.Count > 0 && (DateTime.UtcNow - inflight[0].sentAt).TotalMilliseconds > inflight[0].listener.TimeoutMilliseconds)
					{
						Fail("Call unanswered after " + inflight[0].listener.TimeoutMilliseconds + " ms");
						continue;
					}
					if (conn != null && outbox.Count == 0)
					{
						Monitor.Wait(sync, 20);
						continue;
					}
					// Calls join the unanswered ones before they are written, so an answer never
					// arrives ahead of its call.
					toWrite = new List<Call>(outbox);
					if (conn != null)
					{
						outbox.Clear();
						DateTime now = DateTime.UtcNow;
						foreach (Call call in toWrite)
						{
							call.sentAt = now;
						}
						inflight.AddRange(toWrite);
						writing = true;
					}
				}

				if (conn == null)
				{
					Open();
					continue;
				}

				try
				{
					foreach (Call call in toWrite)
					{
						conn.stream.Write(call.frame, 0, call.frame.Length);
					}
					conn.stream.Flush();
				}
				catch (Exception e)
				{
					if (!conn.broken)
					{
						Log("Write failed: " + e.Message);
						conn.broken = true;
					}
				}
				lock (sync)
				{
					writing = false;
					Monitor.PulseAll(sync);
				}
			}
		}

		private void Open()
		{
			Connection conn = new Connection();
			try
			{
				conn.client = new TcpClient();
				conn.client.NoDelay = true;
				conn.client.Connect(config.host, config.port);
				Stream stream = conn.client.GetStream();
				if (config.useSsl)
				{
					SslStream ssl = new SslStream(stream, false);
					ssl.AuthenticateAsClient(config.host);
					stream = ssl;
				}
				conn.stream = stream;
			}
			catch (Exception e)
			{
				conn.client.Close();
				lock (sync)
				{
					if (wanted && !paused && !disposed)
					{
						Fail("Connect failed: " + e.Message);
					}
				}
				return;
			}

			lock (sync)
			{
				if (disposed || !wanted || paused)
				{
					conn.client.Close();
					return;
				}
				connection = conn;
				Log("Connected to " + config.host + ":" + config.port);
				if (announce)
				{
					announce = false;
					Post(NotifyConnected);
				}
				Monitor.PulseAll(sync);
			}
			Thread reader = new Thread(() => Read(conn)) { IsBackground = true, Name = "SANetwork reader" };
			reader.Start();
		}

		private void Read(Connection conn)
		{
			try
			{
				ServerClientMessageHeader header;
				byte[] payload;
				while (MessageFrame.TryRead(conn.stream, out header, out payload))
				{
					Call call = null;
					lock (sync)
					{
						if (conn.broken)
						{
							return;
						}
						if (inflight.Count > 0)
						{
							call = inflight[0];
							inflight.RemoveAt(0);
							failures = 0;
							Monitor.PulseAll(sync);
						}
					}
					if (call == null)
					{
						LogError("Answer with no call waiting for it, status " + header.status);
						continue;
					}
					NetworkResponse response = new NetworkResponse { header = header, payload = payload };
					INetworkResponseListener listener = call.listener;
					Post(() => listener.OnNetworkResponse(response));
				}
			}
			catch (Exception e)
			{
				if (!conn.broken)
				{
					Log("Read failed: " + e.Message);
				}
			}
			lock (sync)
			{
				conn.broken = true;
				Monitor.PulseAll(sync);
			}
		}
	}
}
