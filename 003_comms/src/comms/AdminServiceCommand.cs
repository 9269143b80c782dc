/*
 * Builds and sends one-off admin requests outside the batched command queue. A subclass supplies
 * the request type and fills in the payload in Execute(AdminReq). Send stamps a shared sequence id
 * and the auth ticket hash on the request, serializes it with a shared protobuf externalizer and
 * hands it to the network. A private listener validates the gateway header and parses the
 * AdminResp back for the caller. The public Execute and ExecuteTask go through the session's
 * WolfNetwork, which supplies the network and the ticket.
 */
namespace comms
{
    using System;
    using System.Collections;

    using com.torvinex.network;
    using com.torvinex.network.proto;
    using com.torvinex.wolf.admin;
    using com.torvinex.wolf.commands;

    public abstract class AdminServiceCommand
    {
        protected abstract AdminReqRepType Type();
        protected abstract void Execute(AdminReq req);

        /// <summary>
        /// The externalizer is shared by every command and by the response listener, which parses
        /// replies with it.
        /// </summary>
        private static Externalizer externalizer = new ProtobufExternalizer(new PersistenceSerializer());
        /// <summary>
        /// This static counter is shared across all admin commands. The post-increment in Send
        /// gives the first request id 0.
        /// </summary>
        private static int sequenceId = 0;
        
        /// <summary>
        /// When a subclass returns true, the listener still validates the header but skips parsing
        /// the payload and never calls the callback.
        /// </summary>
        protected virtual bool IgnoreResponse()
        { 
        	return false;
        }
        
		protected virtual string ServiceName()
		{
			return "adminservice";
		}

        internal void Send(INetwork network, AuthTicket ticket, Action<AdminResp> onResponse)
        {
            this.Send(network, ticket, onResponse, this.ServiceName());
        }

        /// <summary>
        /// The serviceName overload lets a caller target a service other than the one ServiceName
        /// returns.
        /// </summary>
        internal void Send(INetwork network, AuthTicket ticket, Action<AdminResp> onResponse, string serviceName)
        {
            AdminReq req = new AdminReq();
            req.type = this.Type();
            req.id = sequenceId++;
            req.authenticationTicket = ticket.Hash;

            // The subclass fills in its payload after the type, id and ticket are set and before
            // serialization, so its fields are included in the bytes sent.
            this.Execute(req);

            Logger.InfoCh("comms", "exec finished");
            
            ClientServerMessageHeader header = new ClientServerMessageHeader();
            DateTime now = DateTime.Now;
            // The token joins the type, the id and the current minute, second and millisecond with
            // no separators between the time parts. For example, id 3 at minute 4, second 25,
            // millisecond 12 gives "…-3-42512".
            header.tokenid = req.type + "-" + req.id + "-" + now.Minute + now.Second + now.Millisecond;
            header.version = "0.15.0.7509";
            header.service = serviceName;
            
            byte[] payload = externalizer.GetBytes(req);
            Logger.InfoCh("comms", "Sending admin service command");
            network.Send(header, payload, new AdminServiceCommandResponseListener(onResponse, this.IgnoreResponse()));
        }
        
        /// <summary>
        /// This coroutine yields once per frame and finishes only after the response callback has
        /// run.
        /// </summary>
        public IEnumerator ExecuteTask(Action<AdminResp> onResponse)
        {
        	bool haveResponse = false;
        	Session.Instance.Network.Execute( this, 
        									(response) => 
        									{
        										haveResponse = true;
        										onResponse(response);
        									} 
        	);
        	while (!haveResponse)
        	{
	        	yield return null;
        	}
        }

        public void Execute(Action<AdminResp> onResponse)
        {
			Session.Instance.Network.Execute( this, onResponse);	
        }

        private class AdminServiceCommandResponseListener: INetworkResponseListener
        {
            private bool ignoreResponse;
            private int timeoutMilliseconds = 30000;
            
            public Action<AdminResp> OnResponse;

            public AdminServiceCommandResponseListener(Action<AdminResp> onResponse, bool ignoreResponse)
            {
                this.OnResponse = onResponse;
                this.ignoreResponse = ignoreResponse;
            }

            public int TimeoutMilliseconds
            {
                get
                {
                    return this.timeoutMilliseconds;
                }
                set
                {
                    this.timeoutMilliseconds = value;
                }
            }

            public void OnNetworkResponse(NetworkResponse response)
            {
                // nonCritical is true, so unexpected gateway statuses are logged as warnings
                // rather than thrown. This check runs even when the response is ignored.
                GatewayResponseValidator.Validate(response.header, true);
                
                if (!this.ignoreResponse)
                {
					// Despite its name, req holds the parsed server response.
					AdminResp req = externalizer.Parse<AdminResp>(response.payload);
					if (this.OnResponse != null)
					{
						this.OnResponse(req);
					}
                }
            }
            
            
        }
    }

    public class CompleteProjectCommand: AdminServiceCommand
    {
        /// <summary>
        /// allianceid and projectTemplate are set through the object initializer in
        /// SendCompleteProject.
        /// </summary>
        string allianceid;
		
		public CompleteProjectCommand()
		{

		}

		com.torvinex.wolf.config.AllianceProjectTemplate projectTemplate;

        protected override AdminReqRepType Type()
        {
            return AdminReqRepType.CompleteProject;
        }

        /// <summary>
        /// projectTemplate and its upgradePath are dereferenced here, so both must be set before
        /// the command is sent.
        /// </summary>
        protected override void Execute(AdminReq req)
        {
        	Logger.InfoCh("comms", "complete project");
        	req.completeProject = new ReqCompleteProject
        	{ 
	        	allianceId = allianceid, 
	        	upgradePath = projectTemplate.upgradePath.id,
	        	level = projectTemplate.level
           	};
        	
        }
        
        public static void SendCompleteProject(com.torvinex.wolf.config.AllianceProjectTemplate projectTemplate)
		{
			Alliance a = Session.Instance.MyAlliance;
		   	UnityEngine.Debug.Log("sending complete...");
			// allianceid is null when the session has no alliance, and it is sent as is.
			var command = new CompleteProjectCommand { allianceid = a != null ? a.Id : null, projectTemplate=projectTemplate };
            // The response is not used; the empty callback only satisfies the signature.
            command.Execute(resp => 
        	{
        	} );
        	
		}
    }

    public class CreateFakePlayerCommand: AdminServiceCommand
    {
        com.torvinex.wolf.config.VillageLayoutTO layout;
        
        string name;
        
        /// <summary>
        /// The same name is used for both the clide and the profile name of the fake player.
        /// </summary>
        public CreateFakePlayerCommand(string name, com.torvinex.wolf.config.VillageLayoutTO layout)
        {
            this.layout = layout;
            this.name = name;
        }
		
		/// <summary>
		/// This constructor leaves name and layout null, so the request carries null fields unless
		/// they are set some other way.
		/// </summary>
		public CreateFakePlayerCommand()
		{

		}

        protected override AdminReqRepType Type()
        {
            return AdminReqRepType.CreateFakePlayer;
        }
        
        protected override void Execute(AdminReq req)
        {
        	Logger.InfoCh("comms", "creating fake village");
        	
            req.createFakePlayer = new ReqCreateFakePlayer
            {
                player = new com.torvinex.wolf.model.PlayerTO
                {
                    profile = new com.torvinex.wolf.model.ProfileTO
                    {
                        clide = name,
                        name = name
                    },
                    villageLayout = layout
                }
            };
            Logger.InfoCh("comms", "creating fake village populated");
        }
    }
}
