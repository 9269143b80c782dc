using com.torvinex.wolf.commands;
using UnityEngine;

namespace comms
{
	// NOTE: To avoid polling too often, always use the Poller to execute this command.
	internal class PollCommand : WolfServiceCommand
	{
		/// <summary>
		/// The instantiation function to use when creating a new instance of this class.
		/// </summary>
		public PollCommand() { }

		/// <summary>
		/// Gets a value indicating whether this instance is rpc.
		/// </summary>
		/// <value><c>true</c> if this instance is rpc; otherwise, <c>false</c>.</value>
		internal override bool isRPC
		{
			// Always an RPC call.
			get
			{
				return true;
			}
		}

        #region implemented abstract members of WolfServiceCommand
        protected override void Execute(WolfServiceReq req)
		{
			req.poll = new ReqPoll();
		}
        #endregion
	}
}
