/*
 * Queues the player's disabled notification preferences and copies them into the request when the
 * command executes. The enumerable is stored rather than copied, so it is enumerated only at
 * execution and carries any changes made to it before then.
 */
using System.Collections.Generic;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;

namespace comms
{
    internal class UpdateDisabledNotificationsCommand : WolfServiceCommand
    {
        private IEnumerable<NotificationPref> disabledNotifications;

        public UpdateDisabledNotificationsCommand()
        { }

        /// <summary>
        /// Returns the queued command to the caller.
        /// </summary>
        public static UpdateDisabledNotificationsCommand CreateAndEnqueue(IEnumerable<NotificationPref> disabledNotifications)
        {
            UpdateDisabledNotificationsCommand command = new UpdateDisabledNotificationsCommand
            {
                disabledNotifications = disabledNotifications
            };
            Session.Instance.Network.Enqueue(command);

            return command;
        }

        protected override void Execute(WolfServiceReq req)
        {
            req.updateDisabledNotifications = new ReqUpdateDisabledNotifications();
            req.updateDisabledNotifications.disabledNotifications.AddRange(disabledNotifications);
        }
    }
}
