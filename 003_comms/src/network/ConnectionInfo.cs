namespace com.torvinex.network
{
	/// <summary>
	/// The gateway a network talks to and whether it is connected now.
	/// </summary>
	public class ConnectionInfo
	{
		public string host;
		public int port;
		public bool useSsl;
		public bool connected;

		public override string ToString()
		{
			return host + ":" + port + (useSsl ? " (ssl)" : "") + (connected ? " connected" : " not connected");
		}
	}
}
