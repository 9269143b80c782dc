/*
 * Stores in-app purchase timeline statuses on the server and in the local profile, sending the
 * full list and replacing the local copy with it.
 */
using System.Collections.Generic;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.model;
namespace comms
{
    class SetInAppPurchaseTimelinesCommand : WolfServiceCommand
    {
        private List<TimelineStatusTO> timers;

        // for deserializing
        public SetInAppPurchaseTimelinesCommand()
        {
        }

        public static void CreateAndEnqueue(List<TimelineStatusTO> timers)
        {
            // Queueing waits until the current transition is released.
            Transition.WhenReleased(() =>
            {
                Session.Instance.Network.Enqueue(new SetInAppPurchaseTimelinesCommand() { timers = timers });
            });
        }

        override protected void Execute(WolfServiceReq req)
        {
            req.setInAppPurchaseTimelines = new ReqSetInAppPurchaseTimelines();
            req.setInAppPurchaseTimelines.timers.AddRange(timers);

            // update local profile
            ProfileExtraTO profileExTo = Session.Instance.Profile.profileExtraTo;
            // Clearing before adding makes the local list an exact copy of what is sent, rather
            // than an append to it.
            profileExTo.timelineStatuses.Clear();
            profileExTo.timelineStatuses.AddRange(timers);
        }
    }
}
