/*
 * Changes an alliance member's role. Execute records the old role, fills the request and applies
 * the new role to the member locally. HandleResponse then reacts to the status the server returns.
 */
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using UnityEngine;

namespace comms
{
    public class ChangeAllianceRoleCommand : WolfServiceCommand
    {
        private AllianceMember member;

        private AllianceRole newRole;

        /// <summary>
        /// Captured in Execute rather than at creation, so it holds the role just before the local
        /// change. It feeds the analytics event.
        /// </summary>
        private AllianceRole oldRole;

        public ChangeAllianceRoleCommand()
        {
        }

        public static void CreateAndEnqueue(AllianceMember member, AllianceRole newRole)
        {
            var cmd = new ChangeAllianceRoleCommand
            {
                member = member,
                newRole = newRole
            };

            UnityEngine.Debug.Log("Change role of " + member.Name + " (" + member.Clide + ") to " + newRole);
            Session.Instance.Network.Enqueue(cmd);
        }

        protected override void Execute(WolfServiceReq req)
        {
            oldRole = member.Role;
            req.changeRole = new ReqChangeRole
            {
                clide = member.Clide,
                newRole = AllianceUtils.GetRoleId(newRole)
            };

            // The member is updated and notified only when the role actually differs.
            if (member.Role != newRole)
            {
                member.Role = newRole;
                member.OnChanged();
            }
        }

        /// <summary>
        /// An Ok status tracks an analytics event with the old and new role ids when they are
        /// present. NotAllowed shows a dialog. Any other status raises an error incident. A
        /// response without a changeRole part goes straight to the base handling.
        /// </summary>
        internal override void HandleResponse(WolfServiceResp resp)
        {
            if (resp.changeRole != null)
            {
                if (resp.changeRole.status == RespChangeRole.ChangeStatus.Ok)
                {
                    var eventData = new System.Collections.Generic.Dictionary<string, string>();
                    eventData["target_clide"] = member.Clide;
                    if (oldRole != null) {
                        eventData["target_old_role"] = oldRole.id;
                    }
                    if (newRole != null) {
                        eventData["target_new_role"] = newRole.id;
                    }
                    Analytics.TrackEvent("alliance.role.update", eventData);
                }
                else if (resp.changeRole.status == RespChangeRole.ChangeStatus.NotAllowed)
                {
                    BasicDialog.Show(new BasicDialog.DialogData("title-headline-2")
                    {
                        Title = Lang.Tran("alliance-changerole-notallowed-title", "Role Change"),
                        Headline = Lang.Tran("alliance-changerole-notallowed-healine", "Sorry!"),
                        Body = Lang.Tran("alliance-changerole-notallowed", "You are not allowed to make this change.")
                    });
                }
                else
                {
                    // The return after the error incident means base.HandleResponse is skipped
                    // only for this branch.
                    App.Instance.Errors.Throw(new ErrorIncident(ErrorId.ErrorChangingAllianceRole, null, "Error changing role of " + member.Name + " to " + newRole + " status = " + resp.changeRole.status));
                    return;
                }
            }

            base.HandleResponse(resp);
        }
    }
}
