/*
 * Sends the current alliance's type, MotD and motto to the server. Nothing is captured at
 * creation: Execute reads the alliance at send time, so local edits made before sending are
 * included.
 */
using com.torvinex.wolf.commands;

namespace comms
{
    public class UpdateAllianceSettingsCommand : WolfServiceCommand
    {
        public UpdateAllianceSettingsCommand() 
        {
        }

        public static void CreateAndEnqueue()
        {
            // Without an alliance nothing is queued. Execute does not check again, so the alliance
            // must still exist when the command runs.
            if (Session.Instance.MyAlliance == null)
            {
                return;
            }

            UpdateAllianceSettingsCommand command = new UpdateAllianceSettingsCommand();

            Session.Instance.Network.Enqueue(command);
        }

        protected override void Execute(WolfServiceReq req)
        {
            Alliance alliance = Session.Instance.MyAlliance;

            req.updateAllianceSettings = new ReqUpdateAllianceSettings
            {
                type = alliance.Info.Type,
                motd = alliance.Info.MotD,
                moto = alliance.Info.Motto
            };
        }
    }
}
