/*
 * Queues the rate-game confirmed and dismissed times together with the client version string. All
 * three values are copied unchanged into the request at execution, and CreateAndEnqueue returns
 * the queued command.
 */
using com.torvinex.wolf.commands;

namespace comms
{
    internal class UpdateRateGameCommand : WolfServiceCommand
    {
        private long rateGameConfirmedTime;
        private long rateGameDismissedTime;
        /// <summary>
        /// Stored by reference and sent as given, including null or empty.
        /// </summary>
        private string rateGameClientVersion;

        public UpdateRateGameCommand()
        {
        }

        public static UpdateRateGameCommand CreateAndEnqueue(long rateGameConfirmedTime, long rateGameDismissedTime, string rateGameClientVersion)
        {
            UpdateRateGameCommand command = new UpdateRateGameCommand
            {
                rateGameConfirmedTime = rateGameConfirmedTime,
                rateGameDismissedTime = rateGameDismissedTime,
                rateGameClientVersion = rateGameClientVersion
            };
            Session.Instance.Network.Enqueue(command);

            return command;
        }

        protected override void Execute(WolfServiceReq req)
        {
            req.updateRateGame = new ReqUpdateRateGame
            {
                rateGameConfirmedTime = rateGameConfirmedTime,
                rateGameDismissedTime = rateGameDismissedTime,
                rateGameClientVersion = rateGameClientVersion
            };
        }
    }
}
