/*
 * Passes contest state changes to the profile's contest model: at sync through
 * StateEnteredPreSync, live through UpdateState marked Live. Historic ones only run the base
 * handling.
 */
using com.torvinex.wolf.commands;
using com.torvinex.wolf.model;

public class ContestStateChangeNotification
    : NotificationBase
{
    ContestTO state;

    public ContestStateChangeNotification()
    {
    }

    public override void PopulateFromTo(NotificationTO notificationTo)
    {
        base.PopulateFromTo(notificationTo);
        state = notificationTo.contestStateChange;
    }

    /// <summary>
    /// Only defers to the base period dispatch, which selects the sync or live override below.
    /// </summary>
    public override void OnAdded(NotificationPeriod period)
    {
        base.OnAdded(period);
    }

    protected override void OnAddedAtSync()
    {
        base.OnAddedAtSync();
        Profile.Contests.StateEnteredPreSync(state);
    }

    protected override void OnAddedLive()
    {
        // This live handler calls the base live handler, so OnAddedNonHistoric gets the Live
        // period.
        base.OnAddedLive();
        Profile.Contests.UpdateState(state, ContestStateUpdatePeriod.Live);
    }
}
