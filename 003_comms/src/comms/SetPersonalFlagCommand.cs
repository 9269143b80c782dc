/*
 * Sets the player's personal flag. The request carries the flag, and the local profile info is
 * updated along with the player's own entry in the alliance member list, so both show the new flag
 * before any reply.
 */
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;

namespace comms
{
    class SetPersonalFlagCommand : WolfServiceCommand
    {
        public PersonalFlagTO flag;

        // for deserializing
        public SetPersonalFlagCommand()
        {
        }

        public static SetPersonalFlagCommand CreateAndEnqueue(PersonalFlagTO flag)
        {
            var cmd = new SetPersonalFlagCommand()
            {
                flag = flag
            };

            Session.Instance.Network.Enqueue(cmd);
            return cmd;
        }

        override protected void Execute(WolfServiceReq req)
        {
            req.setPersonalFlag = new ReqSetPersonalFlag()
            {
                flag = this.flag
            };
            Session.Instance.Profile.Info.SetPersonalFlag(flag);

            // update member flag in case YOU ARE IN LIST
            Alliance alliance = Session.Instance.Profile.Alliance;
            // Skipped when the player has no alliance or is not found among its members.
            if (alliance != null)
            {
                AllianceMember member = alliance.FindPlayerMembership();
                if (member != null)
                {
                    member.Flag = flag;
                }
            }
        }
    }
}
