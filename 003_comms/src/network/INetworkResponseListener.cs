namespace com.torvinex.network
{
	/// <summary>
	/// Receives the answer to one call, on the main thread. A call not answered within
	/// TimeoutMilliseconds counts as a lost connection: it is sent again as configured.
	/// </summary>
	public interface INetworkResponseListener
	{
		int TimeoutMilliseconds { get; set; }

		void OnNetworkResponse(NetworkResponse response);
	}
}
