namespace com.torvinex.network
{
	/// <summary>
	/// Connection events of an INetwork, called on the main thread.
	/// </summary>
	public interface NetworkListener
	{
		void OnNetworkConnected();

		void OnNetworkDisconnected();
	}
}
