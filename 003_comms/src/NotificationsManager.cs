/*
 * Turns server notification transfer objects into typed notification objects and runs their period
 * hooks. Each id is processed once, and batches are sorted by timestamp first. Live notifications
 * that arrive before a profile exists are buffered until FlushPreSyncLiveNotifications. It also
 * keeps the list of supersedable notifications that later ones can mark, and raises Added after
 * each notification's OnAdded.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.commands;


public class NotificationsManager
{
    /// <summary>
    /// Ids already turned into objects. An id is recorded even when its type has no mapping, so it
    /// is not retried.
    /// </summary>
    private readonly HashSet<string> pastNotificationIds = new HashSet<string>();

    /// <summary>
    /// Maps wire types to classes; each class needs a public parameterless constructor for
    /// Activator.CreateInstance.
    /// </summary>
    private Dictionary<NotificationType, Type> typeToClass = new Dictionary<NotificationType, Type>();
    private List<NotificationTO> preSyncLiveNotifications = new List<NotificationTO>();
    private List<NotificationBase> supersedables = new List<NotificationBase>();

    private bool currentlyProcessing;

    public event Action<NotificationBase> Added;

    public NotificationsManager()
    {
        Register<ChatNotification>(NotificationType.Chat);
        Register<AllianceMembershipNotification>(NotificationType.AllianceMembership);
        Register<AllianceInfoUpdatedNotification>(NotificationType.AllianceInfoUpdated);
        Register<ProjectStatusNotification>(NotificationType.ProjectStatus);
        Register<ProjectDonationNotification>(NotificationType.ProjectDonation);
        Register<BattleResultNotification>(NotificationType.BattleResult);
        Register<ContestStateChangeNotification>(NotificationType.ContestStageChange);
        Register<WarProgressUpdateNotification>(NotificationType.WarProgressUpdate);
        Register<WarProgressNotification>(NotificationType.WarProgress);
        Register<RewardNotification>(NotificationType.Reward);
        Register<ContestParticipantUpdateNotification>(NotificationType.ContestParticipantUpdate);
        Register<AllianceLeagueChangeNotification>(NotificationType.AllianceLeagueChange);
        Register<AllianceTroopDonationRequestNotification>(NotificationType.TroopDonationRequest);
        Register<AllianceTroopDonationNotification>(NotificationType.TroopDonation);
        Register<SystemMessageNotification>(NotificationType.SystemMessage);
        Register<ShieldChangedNotification>(NotificationType.ShieldChanged);
    }

    void Register<T>(NotificationType key) where T : NotificationBase
    {
        // Registering a key twice keeps the later class.
        typeToClass[key] = typeof(T);
    }

    #region public interface
    public void Add(List<NotificationTO> tos, NotificationPeriod period)
    {
        // True only while a batch from this overload runs; single adds and flushes leave it
        // unchanged.
        currentlyProcessing = true;
        // Sorts the caller's list in place, oldest first; for example, timestamps 30, 10, 20 are
        // processed as 10, 20, 30.
        tos.Sort(delegate(NotificationTO a, NotificationTO b)
                 {
                     return (int)(a.timestamp - b.timestamp);
                 });

        tos.ForEach(delegate(NotificationTO to)
        {
            Add(to, period);
        });

        currentlyProcessing = false;
    }

    public void Add(NotificationTO to, NotificationPeriod period)
    {
        if (!pastNotificationIds.Contains(to.id))
        {
            // Without a profile, live notifications wait in the buffer. Other periods are only
            // logged, and since their id is not recorded, a later copy can still be processed.
            if (Session.Instance.Profile == null)
            {
                if (period == NotificationPeriod.Live)
                {
                    preSyncLiveNotifications.Add(to);
                }
                else
                {
                    Logger.WarnCh("notification", "Notification added while profile is null. " + to.type + " " + to.id + " " + to.timestamp);
                }
            }
            else
            {
                // The id is recorded before creation and hooks run, so a copy arriving during
                // OnAdded is ignored.
                pastNotificationIds.Add(to.id);
                NotificationBase notification = Create(to);
                if (notification != null)
                {
                    notification.OnAdded(period);
                    if (Added != null)
                    {
                        Added(notification);
                    }
                }
            }
        }
    }

    public void FlushPreSyncLiveNotifications()
    {
        // Does nothing while the profile is still null. Replays go through Add, so ids already
        // seen are skipped, and then the buffer is emptied.
        if (preSyncLiveNotifications != null && Session.Instance.Profile != null)
        {
            foreach (NotificationTO to in preSyncLiveNotifications)
            {
                Add(to, NotificationPeriod.Live);
            }

            preSyncLiveNotifications.Clear();
        }
    }

    #endregion

    #region protected interface
    public NotificationBase Create(NotificationTO to)
    {
        Type type = null;
        typeToClass.TryGetValue(to.type, out type);

        NotificationBase notification;
        if (type != null)
        {
            notification = (NotificationBase)Activator.CreateInstance(type);
        }
        else
        {
            notification = null;
            Logger.WarnCh("comms", "Failed to find class mapping for ", to.type);
        }
        if (notification != null)
        {
            // Manager and Profile are set before PopulateFromTo so overrides can use them there.
            notification.Manager = this;
            notification.Profile = Session.Instance.Profile;
            notification.PopulateFromTo(to);
        }

        return notification;
    }

    public void RegisterSupersedable(NotificationBase notification)
    {
        // Each notification is listed at most once.
        if (!supersedables.Contains(notification))
        {
            supersedables.Add(notification);
        }
    }

    public void SupersedPastNotificationsOf(NotificationBase parent, System.Predicate<NotificationBase> matcher)
    {
        // The count is read once at the start; every listed notification the predicate accepts
        // gets the given parent.
        for (int i = 0, iLen = supersedables.Count; i < iLen; ++i)
        {
            var supersedable = supersedables[i];
            if (matcher(supersedable))
            {
                supersedable.SetSupersededBy(parent);
            }
        }
    }

    public bool IsCurrentlyProcessing()
    {
        return currentlyProcessing;
    }

	#endregion
}
