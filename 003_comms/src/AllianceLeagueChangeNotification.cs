/*
 * Reacts to a change of the alliance's league by queuing a league-changed dialog for when the
 * player is out of battle. Live notifications also write the new league into the profile's
 * alliance info. Ones received at sync only show the dialog, and historic ones do nothing.
 */
using System;
using com.torvinex.wolf.commands;
using UnityEngine;

public class AllianceLeagueChangeNotification
    : NotificationBase
{
    AllianceLeagueChangeTO changeTo;

    public AllianceLeagueChangeNotification()
    {

    }

    public override void PopulateFromTo(NotificationTO notificationTo)
    {
        base.PopulateFromTo(notificationTo);
        changeTo = notificationTo.allianceLeagueChange;
    }

    protected override void OnAddedLive()
    {
        base.OnAddedLive();
        Session.Instance.Queues.QueueNonBattle(ShowDialog);
        if (Profile.Alliance != null)
        {
            Profile.Alliance.Info.LeagueLevel = changeTo.newLeague;
        }
    }

    protected override void OnAddedAtSync()
    {
        base.OnAddedAtSync();
        Session.Instance.Queues.QueueNonBattle(ShowDialog);
    }

    void ShowDialog()
    {
        UnityEngine.Object prefab = ResourceLoader.Instance.Load(Config.UIConfig.leagueChangedDialog);
        // If the prefab fails to load or the dialog cannot be added, nothing is shown and no error
        // is raised.
        if (prefab)
        {
            LeagueChangedDialog dialog = RootUI.AddDialogPrefab<LeagueChangedDialog>(prefab);
            if (dialog)
            {
                dialog.Setup(true, changeTo.newLeague, changeTo.previousLeague);
            }
        }
    }
}
