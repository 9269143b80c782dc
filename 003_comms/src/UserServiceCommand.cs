/*
 * Base for user-service requests. Send numbers a request, lets the subclass fill it through
 * Execute, serializes it with a shared protobuf externalizer and sends it with a header. The
 * private listener validates the reply header, parses the payload and passes the result on.
 * ExecuteTask wraps the session network's execute path as a coroutine.
 */
using System;
using com.torvinex.network;
using System.Collections.Generic;
using com.torvinex.rpc.userservice;
using System.Collections;
using com.torvinex.wolf.commands;
using com.torvinex.network.proto;

	public abstract class UserServiceCommand
	{
		/// <summary>
		/// Shared across all commands and increased once per Send, so request ids rise across
		/// instances.
		/// </summary>
		private static int sequenceId = 0;

		protected abstract void Execute (UserServiceReq req);

		protected UserServiceCommand()
		{
		}

		private static Externalizer externalizer = new ProtobufExternalizer(new UserServicePersistenceSerializer());

		public IEnumerator ExecuteTask(Action<UserServiceResp> onResponse) {
			bool haveResponse = false;

			Session.Instance.Network.Execute (this, delegate(UserServiceResp response) {
				haveResponse = true;
				onResponse(response);
				
			});
			
			// Yields once per frame and keeps yielding for as long as no response has arrived.
			while (!haveResponse) {
				yield return null;
			}
		}

		private class UserServiceCommandResponseListener : INetworkResponseListener
		{
			public Action<UserServiceResp> OnResponse;
			private int timeoutMilliseconds = 30000;
			
			public UserServiceCommandResponseListener(Action<UserServiceResp> onResponse) {
				OnResponse = onResponse;
			}
			
			public int TimeoutMilliseconds
			{
				get {
					return timeoutMilliseconds;
				}
				set {
					timeoutMilliseconds = value;
				}
			}

			public void OnNetworkResponse(NetworkResponse response) {

				comms.GatewayResponseValidator.Validate(response.header, false);

				var resp = externalizer.Parse<UserServiceResp> (response.payload);

				if(null != OnResponse) {
					OnResponse(resp);
				}
			}
		}

		internal void Send(INetwork network, AuthTicket ticket, Action<UserServiceResp> onResponse)
		{			
			var req = new UserServiceReq ();
			req.id = sequenceId++;
			
			if (ticket != null) {
				req.authenticationTicket = ticket.Hash;
			}
			
			Execute (req);
			
			var header = new ClientServerMessageHeader ();
			DateTime now = DateTime.Now;
			// The token joins the type, the id and the minute, second and millisecond with no
			// padding. For example, BASIC_LOGIN with id 3 at 5 min 7 s 42 ms gives
			// BASIC_LOGIN-3-5742.
			header.tokenid = req.type + "-" + req.id + "-" + now.Minute + now.Second + now.Millisecond;
			header.version = "0.15.0.7509";
			header.service = "userservice";
			header.platform = Platform.WOLF;
			
			byte[] payload = externalizer.GetBytes<UserServiceReq> (req);

			Logger.InfoCh ("comms", "Sending user service command");
			
			network.Send (header, payload, new UserServiceCommandResponseListener(onResponse));
		}
}
