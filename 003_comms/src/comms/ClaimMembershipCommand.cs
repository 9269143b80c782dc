/*
 * Joins an alliance. CreateAndEnqueue queues a command carrying the alliance id, and Execute
 * clears the local alliance chats and sends the claim. HandleResponse copies a successful claim
 * into local state before passing the response to the base handler.
 */
using com.torvinex.wolf.model;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;

namespace comms
{
    public class ClaimMembershipCommand : WolfServiceCommand
    {
        private string allianceId;

        public ClaimMembershipCommand()
        {
            
        }

        public static void CreateAndEnqueue(string allianceId)
        {
            ClaimMembershipCommand cmd = new ClaimMembershipCommand();
            cmd.allianceId = allianceId;
            
            Session.Instance.Network.Enqueue(cmd);
        }

        protected override void Execute(WolfServiceReq req)
        {
            Session.Instance.Chat.ClearAllianceChats();
            req.claimMembership = new ReqClaimMembership()
            {
                allianceId = this.allianceId
            };
        }

        /// <summary>
        /// Local state changes only when the response carries an alliance. In that case the
        /// alliance is populated from the TO, the profile is added with the default role, and
        /// contests are refreshed. The base handler runs in every case.
        /// </summary>
        internal override void HandleResponse(WolfServiceResp resp)
        {
            RespClaimMembership respClaim = resp.claimMembership;
            if (respClaim != null && respClaim.alliance != null)
            {
                UserProfile profile = Session.Instance.Profile;
                AllianceTO to = respClaim.alliance;
                Alliance alliance = Session.Instance.Alliances.PopulateFromTO(to, true);
                
                //Populate us as being in the alliance
                alliance.Members.Add(profile, AllianceUtils.GetDefaultRole());
                
                profile.Contests.PopulateFromTOs(respClaim.contests);
            }
            
            base.HandleResponse(resp);
        }
    }
}
