/*
 * Fetches online status for an alliance's members as an RPC command answered through callbacks.
 * The request section itself carries no alliance id; the alliance is kept only to receive the
 * result. HandleResponse updates the alliance's Members with the returned entries before the base
 * handling. HandleMocked makes thirty entries with clides 0 to 29.
 */
using System;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using UnityEngine;

namespace comms
{
    public class GetOnlineStatusCommand : WolfServiceCommand
    {
        public GetOnlineStatusCommand()
        {
        }

        public Alliance alliance { get; private set; }

        internal override bool isRPC
        {
            get { return true; }
        }

        public static void Request(Alliance alliance, Action<WolfServiceResp> onResponse, Action onOffline)
        {
            GetOnlineStatusCommand cmd = new GetOnlineStatusCommand();
            cmd.alliance = alliance;
            cmd.Execute(onResponse, onOffline);
        }

        protected override void Execute(WolfServiceReq req)
        {
            req.onlineStatus = new ReqOnlineStatus();
        }

        internal override void HandleResponse(WolfServiceResp resp)
        {
            // Online status is applied only when the response carries this section; the base
            // handler runs either way.
            if (resp.onlineStatus != null)
            {
                alliance.Members.PopulateOnlineStatus(resp.onlineStatus.onlineStatus);
            }
            base.HandleResponse(resp);
        }
        
        internal override void HandleMocked()
        {    
            WolfServiceResp resp = new WolfServiceResp();
            resp.onlineStatus = new RespOnlineStatus();
            for (int i = 0; i < 30; i++)
            {
                PlayerOnlineTO playerOnline = new PlayerOnlineTO();
                playerOnline.clide = i.ToString();
                // Each entry is 30 seconds older than the previous one; for example, clide 2 is
                // stamped 60000 ms before the current server time.
                playerOnline.timestamp = ServerTime.Instance.GetCurrentTimeLong() - i * 30000;
                resp.onlineStatus.onlineStatus.Add(playerOnline);
            }           
    
            HandleResponse(resp);
        }
    }
}
