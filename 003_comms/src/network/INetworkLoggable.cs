namespace com.torvinex.network
{
	/// <summary>
	/// Where the network writes its log lines; called on the main thread.
	/// </summary>
	public interface INetworkLoggable
	{
		void LogNetwork(string message);

		void LogNetworkError(string message);
	}
}
