/*
 * Builds a request that approves or declines a player's membership, with the player identified by
 * clide. The static helpers fill a command and queue it on the session network. Execute later
 * copies those fields into the outgoing request.
 */
using com.torvinex.wolf.commands;
using UnityEngine;

namespace comms
{
    public class ApproveMembershipCommand : WolfServiceCommand
    {
        private bool approved;

        private string clide;

        private string message;

        public ApproveMembershipCommand()
        {
        }

        public static void Approve(string clide)
        {
            var cmd = new ApproveMembershipCommand
            {
                clide = clide,
                approved = true
            };

            Session.Instance.Network.Enqueue(cmd);
        }

        /// <summary>
        /// Declining leaves approved at its default of false and sends the message as the request's
        /// comment.
        /// </summary>
        public static void Decline(string clide, string message)
        {
            var cmd = new ApproveMembershipCommand
            {
                clide = clide,
                message = message
            };

            Session.Instance.Network.Enqueue(cmd);
        }

        protected override void Execute(WolfServiceReq req)
        {
            req.approveMembership = new ReqApproveMembership
            {
                clide = clide,
                approved = approved,
                comment = message
            };
        }
    }
}
