/*
 * Fetches an alliance's member list as an RPC command answered through callbacks. Request stores
 * the alliance and calls Execute with the response and offline handlers, and Execute puts the
 * alliance id into the request. HandleResponse refills the alliance's Members from the returned
 * list before the base handling. HandleMocked builds a response locally from the current user's
 * own membership followed by thirty generated members.
 */
using System;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.model;
using UnityEngine;

namespace comms
{
    public class GetAllianceMembersCommand : WolfServiceCommand
    {
        public GetAllianceMembersCommand()
        {            
        }

        public Alliance alliance { get; private set; }

        internal override bool isRPC
        {
            get { return true; }
        }

        public static void Request(Alliance alliance, Action<WolfServiceResp> onResponse, Action onOffline)
        {
            GetAllianceMembersCommand cmd = new GetAllianceMembersCommand();
            cmd.alliance = alliance;
            cmd.Execute(onResponse, onOffline);
        }

        protected override void Execute(WolfServiceReq req)
        {
            req.getAllianceMembers = new ReqGetAllianceMembers ();
            req.getAllianceMembers.allianceId = this.alliance.Id;
        }

        internal override void HandleResponse(WolfServiceResp resp)
        {
            // Members are repopulated only when the response carries this section; the base
            // handler runs either way.
            if (resp.getAllianceMembers != null)
            {
                alliance.Members.PopulateFromTO(resp.getAllianceMembers.members);
            }
            base.HandleResponse(resp);
        }
        
        internal override void HandleMocked()
        {    
            WolfServiceResp resp = new WolfServiceResp();
            resp.getAllianceMembers = new RespGetAllianceMembers();
            UserProfile profile = Session.Instance.Profile;
            // The current user's membership comes first so the list always includes the player
            // with their actual role and name.
            AllianceMember clientMember = profile.AllianceMembership;
            resp.getAllianceMembers.members.Add(new AllianceMemberTO()
            {
                clide = clientMember.Clide,
                role = clientMember.Role.GetRoleId(),
                name = clientMember.Name
            });
            // Generated members get clides 0 to 29, honor from 10 to 39, a flag chosen by index
            // and the default role.
            for (int i = 0; i < 30; i++)
            {
                AllianceMemberTO memberTO = new AllianceMemberTO();
                memberTO.clide = i.ToString();
                memberTO.name = NameGen.MakeName(false);
                memberTO.flag = ConfigUtils.RandomPersonalFlag(i);
                memberTO.honor = i + 10;  
                memberTO.role = AllianceUtils.GetDefaultRole().id;
                resp.getAllianceMembers.members.Add(memberTO);
            }           
    
            HandleResponse(resp);
        }
    }
}
