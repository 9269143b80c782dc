/*
 * Changes the alliance flag. CreateAndEnqueue returns null without queueing when there is no
 * profile, no alliance membership, or the member's role lacks canChangeFlag. Otherwise Execute
 * sends the flag and sets it on the local alliance info.
 */
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;

namespace comms
{
    class SetAllianceFlagCommand : WolfServiceCommand
    {
        public AllianceFlagTO flag;

        // for deserializing
        public SetAllianceFlagCommand()
        {
        }

        /// <summary>
        /// Callers must handle a null return, which means nothing was sent.
        /// </summary>
        public static SetAllianceFlagCommand CreateAndEnqueue(AllianceFlagTO flag)
        {
            UserProfile profile = Session.Instance.Profile;
            if (profile == null || profile.AllianceMembership == null)
            {
                return null;
            }

            if (!profile.AllianceMembership.Role.canChangeFlag)
            {
                return null;
            }

            var cmd = new SetAllianceFlagCommand()
            {
                flag = flag
            };

            Session.Instance.Network.Enqueue(cmd);
            return cmd;
        }

        override protected void Execute(WolfServiceReq req)
        {
            req.setAllianceFlag = new ReqSetAllianceFlag()
            {
                flag = this.flag
            };
            // Local alliance info is updated when the request is built, not when the server
            // confirms.
            Session.Instance.MyAlliance.Info.SetFlag(flag);
        }
    }
}
