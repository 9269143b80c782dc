using System;
using com.torvinex.network.proto;

namespace com.torvinex.network
{
	/// <summary>
	/// A connection to the game's gateway (SANetwork.Create). Calls go out in the order they are
	/// sent and are answered in that order; answers and connection events reach their listeners on
	/// the main thread, from the frame loop.
	/// </summary>
	public interface INetwork : IDisposable
	{
		/// <summary>
		/// Told when a Connect has succeeded and when the connection is lost or closed.
		/// </summary>
		NetworkListener NetworkListener { get; set; }

		/// <summary>
		/// Where the network connects and whether it is connected now.
		/// </summary>
		ConnectionInfo ConnectionInfo { get; }

		void Connect();

		void Disconnect();

		/// <summary>
		/// Releases the connection while the app is paused; the unanswered calls stay and go out
		/// again on Resume.
		/// </summary>
		void Pause();

		void Resume();

		/// <summary>
		/// Blocks for up to timeoutSeconds until every call sent has gone out, or, with
		/// waitForResponses, has been answered; those answers are then delivered before it returns.
		/// </summary>
		void FlushCallsBlocking(float timeoutSeconds, bool waitForResponses);

		void Send(ClientServerMessageHeader header, byte[] payload, INetworkResponseListener listener);
	}
}
