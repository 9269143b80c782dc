/*
 * Runs the client's connection to the game service as a state machine in WolfNetworkStatus, driven
 * by the Loop coroutine that Create starts on the session. Gameplay commands wait in a
 * CommandQueue and are sent in batches by Flush while the state is Queueing. Successful responses
 * confirm queued commands by id, while error responses clear the queue and shut the network down
 * through Dispose. The NetworkListener callbacks and Auth move the state between Connecting,
 * Queueing, Authenticating and Disconnected. Admin and user service commands skip the queue and go
 * straight out with the current auth ticket.
 */
namespace comms
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    using com.torvinex.network;
    using com.torvinex.network.proto;
    using com.torvinex.wolf.admin;
    using com.torvinex.wolf.commands;
    using com.torvinex.rpc.userservice;

    using JsonFx.Json;

    using UnityEngine;

    /// <summary>
    /// Routes messages from the network library to the "net" log channel: ordinary messages as
    /// info, errors as errors.
    /// </summary>
    internal class NetworkLogger : INetworkLoggable
    {
        public NetworkLogger()
        {
        }

        public void LogNetwork(string message)
        {
            Logger.InfoCh("net", message);
        }

        public void LogNetworkError(string message)
        {
            Logger.ErrorCh("net", message);
        }
    }
    
    
    public class WolfNetwork: NetworkListener, ISessionManaged
    {
        public enum WolfNetworkStatus
        {
            /// network is not connected
            Disconnected, 
            /// network is connecting
            Connecting,
            /// network is authenticating
            Authenticating,
            ///ready to receive requests
            Queueing,
            ///sending rpcs
            Sending,
            /// no network allowed
            Shutdown
        }

		private INetwork network;

		/// <summary>
		/// Dispose sets this to null and Create replaces it. AuthSettings, IsNewVillage and the
		/// Execute overloads dereference it, so they need a live authenticator.
		/// </summary>
		private Authenticator authenticator
        {
            get;
            set;
        }
        
        public AuthSettings AuthSettings
        {
            get { return authenticator.Settings; }
        }
        
		/// <summary>
		/// The first Auth sets this, and from then on every OnNetworkConnected re-authenticates
		/// automatically.
		/// </summary>
		private bool authOnConnect = false;

        /// <summary>
        /// The state starts at Shutdown, so the first GoOnline, or an Execute of a
        /// WolfServiceCommand, calls Create.
        /// </summary>
        private WolfNetworkStatus status = WolfNetworkStatus.Shutdown;

		private CommandQueue queue = new CommandQueue();

		/// <summary>
		/// These settings are read from Config.Shared on every access, so config changes take
		/// effect at the next check.
		/// </summary>
		private int batchSize
        {
            get
            {
                return Config.Shared.globals.networkBatchSize;
            }
        }

        private int flushInterval
        {
            get
            {
                return Config.Shared.globals.networkFlushInterval;
            }
        }

        private int connectInterval
        {
            get
            {
                return Config.Shared.globals.networkConnectInterval;
            }
        }
		
        public WolfNetwork()
        {
            this.authenticator = new Authenticator();
        }
        
        

		/// <summary>
		/// MinValue makes the first flush and connect checks pass at once.
		/// </summary>
		DateTime nextFlushTime = DateTime.MinValue;
		DateTime nextConnectTime = DateTime.MinValue;
        
        public WolfNetworkStatus Status
        {
            get { return this.status; }
            private set
            {
                if (this.status == value)
                {
                    return;
                }

                this.status = value;
            }
        }
        
        public bool IsNewVillage()
        {
        	// Auth settings with no Cinta are treated as a new village.
        	return authenticator.Settings.Cinta == null;
        }

        public void GoOnline()
        {
        	string googlePlayId = WolfSocial.GetGooglePlayId();     
			string gameCenterId = WolfSocial.GetGameCenterId();     
        	string facebookId   = WolfSocial.GetFacebookId();     
        	string clide        = authenticator != null ? (authenticator.Settings != null ? authenticator.Settings.Clide : "no authenticator") : "no authenticator settings";     
        	string cinta 		= authenticator != null ? (authenticator.Settings != null ? authenticator.Settings.Cinta : "no authenticator") : "no authenticator settings";     
        	Logger.InfoCh("comms",
        		GetHashCode() + " Going online",
        		"Cinta:", cinta,
        		"Clide:", clide,
				"GooglePlay:", googlePlayId, 
				"GameCenter:", gameCenterId,
				"Facebook:", facebookId);

			// In mocked mode no network is created and the status is left unchanged.
			if (DeviceSettings.MockedComms)
			{
        		Logger.InfoCh("comms", GetHashCode() + " Device Mode is Offline");
			}
			else
			{
	            if (this.status == WolfNetworkStatus.Shutdown)
	            {
	                this.Create();
	            }
	            
	            // Setting the connect time to now lets the loop try to connect on its next frame
	            // while Disconnected.
	            nextConnectTime = DateTime.Now;
			}
		}
		
		internal void Enqueue(WolfServiceCommand request)
		{
			this.queue.Enqueue(request);
		}
		
		/// <summary>
		/// Admin and user commands bypass the queue and the status checks and are sent on the
		/// current network right away.
		/// </summary>
		internal void Execute(AdminServiceCommand request, Action<AdminResp> onResponse)
		{
			request.Send(network, authenticator.AuthTicket, onResponse);
		}

		internal void Execute(UserServiceCommand request, Action<UserServiceResp> onResponse)
		{
			request.Send(network, authenticator.AuthTicket, onResponse);
		}

		/// <summary>
		/// The command is enqueued in every case. In mocked mode it is also handled locally first,
		/// and from Shutdown the network is brought online first.
		/// </summary>
		internal void Execute(WolfServiceCommand request)
		{
			if (DeviceSettings.MockedComms)
			{
				request.HandleMocked();
			}
			else if (this.status == WolfNetworkStatus.Shutdown)
			{
				this.GoOnline();
			}
			
            this.Enqueue(request);
		}

        public bool IsOnline()
        {
            // Connecting and Authenticating do not count as online, even though a network exists.
            return this.status == WolfNetworkStatus.Queueing || this.status == WolfNetworkStatus.Sending;
        }
		
		public ConnectionInfo ConnectionInfo()
		{
			if( this.network == null )
			{
				return null;
			}
			return this.network.ConnectionInfo;
		}

		/// <summary>
		/// This runs once per frame until the state is Shutdown. Connecting, Authenticating and
		/// Sending do nothing here and wait for callbacks.
		/// </summary>
		public IEnumerator Loop()
		{
			while (this.Status != WolfNetworkStatus.Shutdown)
			{
				if( this.Status == WolfNetworkStatus.Disconnected )
				{
					if ( this.ShouldTryConnect( ))
					{
						this.TryConnect();
					}
				}
                else if(this.Status == WolfNetworkStatus.Queueing)
                {
					if ( this.ShouldFlush() )
					{
						this.Flush();
					}
				}
                     
				yield return null;
			}
		}
        
        /// <summary>
        /// Resetting to MinValue makes ShouldFlush pass on the next loop frame.
        /// </summary>
        public void FlushASAP()
        {
            this.nextFlushTime = DateTime.MinValue;
        }

        protected bool ShouldTryConnect()
        {
            // A queued RPC forces a connect attempt on every loop frame while disconnected,
            // ignoring the interval.
            return this.queue.ContainsRPC() || DateTime.Now >= this.nextConnectTime;
        }

        void TryConnect()
        {        		
			Logger.InfoCh( "comms", this.GetHashCode() + " Connecting to ..." + this.network);

			// The next attempt time is set before the reachability check, so an unreachable
			// network is also retried only once per interval unless RPCs are queued.
			this.nextConnectTime = DateTime.Now.AddMilliseconds(this.connectInterval);
        	
			if(Application.internetReachability == NetworkReachability.NotReachable )
			{
				Logger.InfoCh("comms", GetHashCode() + " network is not reachable" );
				// Unreachability is handled as a disconnect. This drops queued RPCs and shows the
				// disconnected error.
				this.OnNetworkDisconnected();
				return;
			}
        	
			this.Status = WolfNetworkStatus.Connecting;
			this.network.Connect();
		}
		
        void HandleError()
        {
            this.queue.Clear();
            // Dispose sets the state to Shutdown, which ends Loop. Going online again needs
            // another GoOnline or Execute.
            this.Dispose( );
        }

        protected bool ShouldFlush()
        {
            // A flush is due if an RPC is waiting, the queue exceeds the batch size, or the
            // interval has passed. For example, with a batch size of 10, an 11th queued command
            // triggers a flush at once.
            return this.queue.ContainsRPC() || this.queue.Count > this.batchSize || DateTime.Now >= this.nextFlushTime;
        }

        protected void Flush()
        {
            if(this.status != WolfNetworkStatus.Queueing)
            {
                Logger.WarnCh( "comms", GetHashCode() + " Unexpected flush during ", this.status );
            }
            
			// The interval is restarted even when the batch turns out empty.
			this.nextFlushTime = DateTime.Now.AddMilliseconds(this.flushInterval);

            
	     	List<WolfServiceReq> requests = this.queue.CreateBatch(this.batchSize);
            
			if( requests.Count == 0)
			{
				return;
			}
            
            // Loop does nothing while Sending, so no second batch is built until this response
            // arrives.
            this.Status = WolfNetworkStatus.Sending;
            
            WolfBatchCommand command = new WolfBatchCommand();
            
            command.Send( this.network, this.authenticator.AuthTicket, requests, response =>
            {
                if(response == null)
                {
                	// A missing response is fatal: the incident is thrown, the queue is cleared
                	// and the network is disposed.
                	App.Instance.Errors.Throw( new ErrorIncident(11, null, "BLANK RPC RESPONSE" ) );
                	HandleError();
                	return;
                }

				// update the server time if the response doesn't have a null time
                if(response.serverTime != 0)
                {
                    ServerTime.Instance.SetCurrentTime(response.serverTime);	
                }
                
				Logger.InfoCh("comms", "Received (by ", GetHashCode(), "): ", response.status );

                if(response.status != com.torvinex.wolf.commands.RespStatus.OK)
                {
                	// This branch shows a reload prompt. Like every non-OK status, it still ends
                	// in HandleError below.
                	if( response.status == com.torvinex.wolf.commands.RespStatus.PLAYING_ON_ANOTHER_DEVICE || response.errorCode == 1033 )
                	{
                        App.Instance.Errors.ThrowNonCritical( Lang.Tran("logged-in-another", "You have logged in on another device. Please reload."), Lang.Tran("logged-in-another-reload", "Reload") );
                	}
                    else if (response.status == com.torvinex.wolf.commands.RespStatus.RELOAD)
                    {
                        App.Instance.Errors.ThrowNonCritical(Lang.Tran("server-reload", "We have improved the game please reload."), Lang.Tran("server-reload", "Reload"));
                    }
                    else
                    {
                        // When the server sends no error code, the same code 11 used for a blank
                        // response is reported.
                        int errorCode = response.errorCode != 0 ? response.errorCode : 11;
                        Logger.InfoCh("comms", "RPC ERROR: ", JsonWriter.Serialize(response));
                        App.Instance.Errors.Throw(new ErrorIncident(errorCode, null, "RPC ERROR: " + response.errorMessage));
                    }
                    // Every non-OK status clears the queue and shuts the network down.
                    HandleError();
                }
                else
                {
                    foreach(WolfServiceResp r in response.responses)
                    {
                        // Responses are applied in the order the server lists them, and each one
                        // removes its command from the queue by id.
                        WolfServiceCommand confirmedCommand = this.queue.Confirmed(r.id);
						
                        if(confirmedCommand != null)
                        {
                            confirmedCommand.HandleResponse(r);
                        }
                        else
                        {
                            Logger.ErrorCh( "comms", "Could not find command mapped to " + r.id);
                        }
                    }

                	// The state returns to Queueing only if it is still Sending, so a status set
                	// while handling the responses, such as Shutdown, is not overwritten.
                	if(this.Status == WolfNetworkStatus.Sending)
                	{
                    	this.Status = WolfNetworkStatus.Queueing;
                	}	
                }
			});
		}


		/// <summary>
		/// The status field is assigned directly, bypassing the property setter. Disconnected lets
		/// the new loop start by trying to connect.
		/// </summary>
		public void Create( )
        {
			this.status = WolfNetworkStatus.Disconnected;
			if (this.authenticator == null)
			{
				this.authenticator = new Authenticator();
			}
			
			AppConfig.EnvConfig selected = AppConfig.Selected();
			this.network = SANetwork.Create( selected.networkConfig );
			this.network.NetworkListener = this;
			
			// A failure to serialize the network config for the log is only logged as a warning
			// and does not stop creation.
			try
			{
				Logger.InfoCh( "comms", GetHashCode() + " Network created " + JsonWriter.Serialize(selected.networkConfig));
			}
			catch(Exception e)
			{
				Logger.WarnCh( "comms", GetHashCode() + " Network created, error serializing network config : " + e);
			}
			
			Session.Instance.StartCoroutine(this.Loop());
        }

        public void Update()
        {
        }
     
		
        /// <summary>
        /// The field is cleared before teardown, so an OnNetworkDisconnected raised during
        /// Disconnect finds no network and shows no error. Auth settings are saved first.
        /// </summary>
        public void Dispose()
        {
            if (this.authenticator != null)
            {
                this.authenticator.Settings.Save();
            }
			if( this.network != null )
			{
				INetwork nw = this.network;
				this.network = null;
                try
                {
    				nw.FlushCallsBlocking(5f, false);
    				nw.Disconnect();
    				nw.Dispose();
    				
					Logger.InfoCh( "comms", GetHashCode() + " Network stopped");
                }
                catch (Exception e)
                {
                    // if the app has already gone do nothing
					Logger.WarnCh( "comms", GetHashCode() + " Network not cleanly stopped", e);
                }
			}
			this.authenticator = null;
			// Shutdown ends Loop. The next GoOnline or Execute of a WolfServiceCommand recreates
			// the network through Create.
			this.Status = WolfNetworkStatus.Shutdown;
		}

		public void Resume()
		{
			if( this.network != null )
			{
				this.network.Resume();
			}
		}

		public void Pause()
        {
            if(this.network != null)
            {
                // Pending calls are flushed before pausing, unlike StopForDestroy, which pauses
                // without flushing.
                this.network.FlushCallsBlocking(5f,false);
            	this.network.Pause();
            }
		}

		/// <summary>
		/// As we will be destroyed stop this networking by shutting it off.
		/// </summary>
		public void StopForDestroy()
		{
			if( this.network != null )
			{
				this.network.Pause();
			}
		}
		
		/// <summary>
		/// Purge drops queued commands but leaves the connection and status untouched.
		/// </summary>
		public void Purge()
		{
			this.queue.Clear();
		}

        public void OnNetworkConnected()
        {
			// The state moves to Queueing only from Connecting. Before the first Auth, this
			// happens without authenticating.
			if(this.status == WolfNetworkStatus.Connecting)
			{
				this.Status = WolfNetworkStatus.Queueing;
			}
			
			// Once Auth has run, each reconnect moves the state through Authenticating again.
			if(this.authOnConnect)
			{
				this.Auth();
			}
        }

		public void Auth()
		{
			this.authOnConnect = true;
			
			this.Status = WolfNetworkStatus.Authenticating;
			
			// An OK result opens the queue. Any other result sets Shutdown, which ends Loop, and
			// disconnects the network.
			this.authenticator.DoAuth(this.network, authStatus =>
			{
			    Logger.InfoCh("comms", GetHashCode() + " Auth Response", authStatus);
				if(authStatus == AuthResponseStatus.OK)
				{
					this.Status = WolfNetworkStatus.Queueing;	
				}
				else
				{
                    this.Status = WolfNetworkStatus.Shutdown;
					this.network.Disconnect();
				}
			});
		}
		
        public void OnNetworkDisconnected()
        {
            // A null network means it was disposed or never created, so the event is ignored.
            if (this.network != null)
            {
                UnityEngine.Debug.Log("OnNetworkDisconnected");
                this.Status = WolfNetworkStatus.Disconnected;
                // Only RPC commands are dropped; the rest stay queued and are sent after a
                // reconnect.
                this.queue.HandleDisconnect();
			    
                Analytics.TrackEvent("comms.disconnect", new Dictionary<string, string>
                { 
                    {"app_funnel_page", Application.internetReachability.ToString()}
                });
                App.Instance.Errors.ThrowNonCritical( Lang.Tran("dialog-disconnected", "Could not connect to server. Please check your internet connection."));
            }
        }

        public void AddLogFields(IDictionary<string, string> fields)
        {
            fields.Add("clientNetworkStatus", this.Status.ToString());
            // The queue fields are added only when something is queued. A missing username is left
            // out.
            if (this.queue.Count > 0)
            {
                fields.Add("networkQueueLength", this.queue.Count.ToString());
                fields.Add("networkQueueCommands", this.queue.GetForLog());
            }
            if(this.AuthSettings.Username != null)
            {
                fields.Add("networkUsername", this.AuthSettings.Username);
            }
        }
    }
}
