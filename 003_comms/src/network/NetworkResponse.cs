using com.torvinex.network.proto;

namespace com.torvinex.network
{
	/// <summary>
	/// One answer: the gateway's header and the service's payload.
	/// </summary>
	public class NetworkResponse
	{
		public ServerClientMessageHeader header;
		public byte[] payload;
	}
}
