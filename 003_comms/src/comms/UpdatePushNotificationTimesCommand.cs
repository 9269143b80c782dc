/*
 * Queues the push notification confirmed and dismissed times and copies both into the request
 * unchanged when the command executes. The created command is returned to the caller.
 */
using com.torvinex.wolf.commands;

namespace comms
{
    internal class UpdatePushNotificationTimesCommand : WolfServiceCommand
    {
        /// <summary>
        /// Both times are plain long values passed straight through, so their unit and meaning are
        /// set by the caller.
        /// </summary>
        private long pushNotificationConfirmedTime;
        private long pushNotificationDismissedTime;

        public UpdatePushNotificationTimesCommand()
        { }

        public static UpdatePushNotificationTimesCommand CreateAndEnqueue(long pushNotificationConfirmedTime, long pushNotificationDismissedTime)
        {
            UpdatePushNotificationTimesCommand command = new UpdatePushNotificationTimesCommand
            {
                pushNotificationConfirmedTime = pushNotificationConfirmedTime,
                pushNotificationDismissedTime = pushNotificationDismissedTime
            };
            Session.Instance.Network.Enqueue(command);

            return command;
        }

        protected override void Execute(WolfServiceReq req)
        {
            req.updatePushNotificationTimes = new ReqUpdatePushNotificationTimes
            {
                pushNotificationConfirmedTime = pushNotificationConfirmedTime,
                pushNotificationDismissedTime = pushNotificationDismissedTime
            };
        }
    }
}
