using UnityEngine;

namespace com.torvinex.network
{
	/// <summary>
	/// Hidden object (one per SANetwork, kept across scene loads) whose Update delivers the
	/// network's answers and connection events on the main thread, once per frame.
	/// </summary>
	internal class NetworkDispatcher : MonoBehaviour
	{
		internal SANetwork network;

		void Update()
		{
			if (network != null)
			{
				network.DispatchCallbacks();
			}
		}
	}
}
