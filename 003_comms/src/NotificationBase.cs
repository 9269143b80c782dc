/*
 * Base for every notification kind. PopulateFromTo copies id, type and timestamp from the server
 * transfer object, then OnAdded records the period and dispatches to a historic, at-sync or live
 * hook. The at-sync and live defaults both funnel into OnAddedNonHistoric with their period. It
 * also holds the owning manager and profile, supersession state, and shared helpers for alliance
 * chat lines, toasts and time-ago labels.
 */
using System;
using com.torvinex.wolf.commands;

public abstract class NotificationBase
{
    /// <summary>
    /// Both are set by NotificationsManager.Create before PopulateFromTo, so subclasses can use
    /// them in every hook.
    /// </summary>
    public UserProfile Profile;
    public NotificationsManager Manager;

    public string Id { get; protected set; }
    public NotificationType Type { get; protected set; }
    public NotificationPeriod Period { get; protected set; }
    public bool TimeStampKnown{ get; private set; }
    public DateTime Timestamp { get; private set; }
    public NotificationBase SupersededBy { get; protected set; }
    public NotificationTO SrcNotificationTo { get; private set; }

    protected NotificationBase()
    {
    }

    public virtual void PopulateFromTo(NotificationTO notificationTo)
    {
        SrcNotificationTo = notificationTo;
        Id = notificationTo.id;
        Type = notificationTo.type;
        SetTimestamp(notificationTo.timestamp);
    }

    public virtual void OnAdded(NotificationPeriod period)
    {
        Period = period;
        // Any other period value records Period but calls no hook.
        switch (period)
        {
            case NotificationPeriod.Historic:
                OnAddedHistoric();
                break;
            case NotificationPeriod.AtSync:
                OnAddedAtSync();
                break;
            case NotificationPeriod.Live:
                OnAddedLive();
                break;
        }
    }

    protected virtual void OnAddedHistoric()
    {
    }

    protected virtual void OnAddedNonHistoric(NotificationPeriod period)
    {
    }

    protected virtual void OnAddedAtSync()
    {
        OnAddedNonHistoric(NotificationPeriod.AtSync);
    }

    protected virtual void OnAddedLive()
    {
        OnAddedNonHistoric(NotificationPeriod.Live);
    }

    /// <summary>
    /// Zero or less marks the time unknown and leaves the previous Timestamp as it was; positive
    /// values go through the Unix converter.
    /// </summary>
    public void SetTimestamp(long timestamp)
    {
        if (timestamp > 0L)
        {
            SetTimestamp(DateUtils.UnixTimeStampToDateTime(timestamp));
        }
        else
        {
            TimeStampKnown = false;
        }
    }

    public void SetTimestamp(DateTime timestamp)
    {
        TimeStampKnown = true;
        Timestamp = timestamp;
    }

    protected void AddToAllianceChat(string text)
    {
        ChatNotification.AddToAllianceChat(text, Timestamp, Period == NotificationPeriod.Historic, string.Empty);
    }

    public void EnqueueToast()
    {
        // The toast is built when the canvas queue runs the callback; if spawning fails, only a
        // warning is logged.
        Session.Instance.Queues.QueueCanvas(delegate(CanvasHud canvas)
            {
                Toast toast = canvas.SpawnNotification();

                if(toast)
                    SetupToast(toast);
                else
                    Logger.WarnCh("notification", "Failed to make toast");
            });
    }

    protected virtual void SetupToast(Toast toast)
    {
        if(toast.Labels)
        {
            toast.Labels.SetText("Unimplemented", 0);
            toast.Labels.SetText2(GetType().Name + ".SetupToast(Toast toast)");
        }
    }

    public virtual void SetSupersededBy(NotificationBase parent)
    {
        SupersededBy = parent;
    }

    public void PopulateTimeAgo(UILabel label)
    {
        if (label)
        {
            if (TimeStampKnown)
            {
                TimeSpan diff = ServerTime.Instance.GetCurrentTime() - Timestamp;
                // Shows nothing for times under a minute old, in the future, or 20 years (7305
                // days) or older; for example a 90-second diff shows, while a 30-second diff does
                // not.
                if (diff.TotalDays < 365.25 * 20 && diff.TotalSeconds >= 60)
                {
                    label.text = Lang.Tran("battle-log-time-ago", "Time", DateUtils.CreateShortTimeSpanString(diff));
                }
                else
                {
                    label.text = string.Empty;
                }
            }
            else
            {
                label.text = string.Empty;
            }
        }
    }
}
