/*
 * When a live update arrives for the alliance the player belongs to, it refreshes the profile's
 * alliance data from it and, if the alliance chat channel is open, lets the records insert the
 * alliance message of the day.
 */
using com.torvinex.wolf.commands;
using com.torvinex.wolf.model;
using UnityEngine;

public class AllianceInfoUpdatedNotification
    : NotificationBase
{
    AllianceTO updatedAlliance;

    public AllianceInfoUpdatedNotification()
    {

    }

    public override void PopulateFromTo(NotificationTO notificationTo)
    {
        base.PopulateFromTo(notificationTo);
        updatedAlliance = notificationTo.allianceInfoUpdated;
    }

    protected override void OnAddedLive()
    {
        base.OnAddedLive();
        // Ids must match, so updates for other alliances are ignored.
        if (Profile.Alliance != null && updatedAlliance != null && Profile.Alliance.Id == updatedAlliance.id)
        {
            Profile.Alliance.PopulateFromTO(updatedAlliance);
            if (Session.Instance.Chat.ActiveChannel != null && Session.Instance.Chat.ActiveChannel.Scope == ChatTO.Scope.Alliance)
            {
                UserProfile.Current.Records.InsertAllianceMotDIfRequired();
            }
        }
    }
}
