/*
 * Forwards live contest progress to the personal tournament, the kingdom league, or both,
 * depending on which progress parts are set.
 */
using com.torvinex.wolf.commands;
using com.torvinex.wolf.model;


public class ContestParticipantUpdateNotification
    : NotificationBase
{
    ContestParticipantUpdateTO updateTo;

    public ContestParticipantUpdateNotification()
    {

    }

    public override void PopulateFromTo(NotificationTO notificationTo)
    {
        base.PopulateFromTo(notificationTo);
        updateTo = notificationTo.contestParticipantUpdate;
    }

    protected override void OnAddedLive()
    {
        // The base is not called here, so OnAddedNonHistoric is not reached; a null progress part
        // is skipped.
        if (updateTo.ptProgress != null)
        {
            Profile.Contests.PersonalTournament.UpdatePlayerProgress(updateTo);
        }
        if (updateTo.klProgress != null)
        {
            Profile.Contests.KingdomLeague.UpdateProgress(updateTo);
        }
    }
}
