namespace com.torvinex.network
{
	/// <summary>
	/// Where the gateway is and how a lost connection is retried: retryCount further attempts,
	/// retryWaitTime milliseconds apart.
	/// </summary>
	public class NetworkConfiguration
	{
		public string host;
		public int port;
		public bool useSsl;
		public int retryCount;
		public int retryWaitTime;
		public INetworkLoggable logger;
	}
}
