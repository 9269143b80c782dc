/*
 * Stacks toasts as a top-down column under this object, keeping at most AmountToShow non-sticky
 * toasts plus every sticky one. AddToast parents a toast and places it below the last one, then
 * drops the oldest non-sticky toasts beyond the limit and tweens all of them into place.
 * ScheduleToast holds toasts inactive in a queue with due times on its own clock. Update shows the
 * head of the queue once its time is reached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class ToastStacker : MonoBehaviour
{
    public GameObject testToastTemplate;

    /// <summary>
    /// Limit on non-sticky toasts kept at once; sticky ones don't count toward it.
    /// </summary>
    public int AmountToShow = 2;

    public float toastMargin = 10f;

    public float slideInDuration = .5f;
    public float pushUpDuration = .5f;

    /// <summary>
    /// Shown toasts, oldest first, which is also their top-to-bottom order.
    /// </summary>
    readonly List<Toast> toasts = new List<Toast>();
    private Queue<ScheduledToast> schedule = new Queue<ScheduledToast>();

    private int NonStickyToastCount {
        get { return toasts.FindAll(a => !a.Sticky).Count; }
    }

    private class ScheduledToast
    {
        public Toast Toast;
        public float Time;

        public ScheduledToast(Toast toast, float time)
        {
            Toast = toast;
            Time = time;
        }
    }

    public Toast AddToast(GameObject newToastObj)
    {
        return this.AddToast(newToastObj.AddMissingComponent<Toast>());
    }
    public Toast AddToast(Toast newToast)
    {
        newToast.gameObject.SetActive(true);
        // Changing the parent keeps the world transform, so the local scale is saved and restored.
        var original = newToast.transform.localScale;
        newToast.transform.parent = gameObject.transform;
        newToast.transform.localScale = original;
        
        float destY = 0;

        // Starts just below the last toast's lower edge, minus the margin.
        if (toasts.Any())
            destY = NGUIMath.CalculateRelativeWidgetBounds(gameObject.transform, toasts.Last().transform, true, true).min.y - toastMargin;

        Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(newToast.transform, true);

        toasts.Add(newToast);

        // Snaps with zero duration; RepositionToast then tweens it to its final spot.
        newToast.MoveTo(new Vector3(-bounds.max.x, destY - bounds.max.y, 0), 0);

        RemoveExpiredToast();
        RepositionToast();

        return newToast;
    }
    
    public Toast ScheduleToast(GameObject newToastObj, float delayFromLast)
    {
        return this.ScheduleToast(newToastObj.AddMissingComponent<Toast>(), delayFromLast);
    }

    public Toast ScheduleToast(Toast newToast, float delayFromLast)
    {
        newToast.gameObject.SetActive(false);

        // With no non-sticky toast shown, the due time works out to relativeTime itself, so it
        // shows on the next Update; otherwise it is the delay after the previous due time, e.g.
        // last 8 and delay 3 gives 11.
        if (this.NonStickyToastCount == 0)
        {
            this.lastToastTime = relativeTime - delayFromLast;
        }

        this.lastToastTime += delayFromLast;
        this.schedule.Enqueue(new ScheduledToast(newToast, this.lastToastTime));

        return newToast;
    }

    /// <summary>
    /// Seconds summed by Update from scaled frame time; due times use this clock.
    /// </summary>
    private float relativeTime = 0;
    private float lastToastTime = 0;

    void Update()
    {
        if (this.schedule.Count > 0)
        {
            var nextToScheduled = this.schedule.Peek();
            // At most one toast leaves the queue per frame, even if several are due.
            if (this.relativeTime >= nextToScheduled.Time)
            {
                var scheduledToast = this.schedule.Dequeue();
                this.AddToast(scheduledToast.Toast);
            }
        }

        this.relativeTime += Time.deltaTime;
    }

    private void RemoveExpiredToast()
    {
        // Walks newest to oldest: with AmountToShow 2 and toasts [A, B sticky, C, D], D and C are
        // kept, B stays as sticky, and A is removed.
        int count = AmountToShow;

        for (var i = toasts.Count - 1; i >= 0; i--)
        {
            var notification = toasts[i];
            if (count > 0 || notification.Sticky)
            {
                if (!notification.Sticky)
                    count--;
            }
            else
            {
                notification.Remove();
                toasts.RemoveAt(i);
            }
        }
    }

    public void RemoveToast(GameObject notificationItem)
    {
        if (notificationItem == null)
            return;

        var notification = notificationItem.GetComponent<Toast>();
        
        if (!notification)
        {
            Logger.Warn("Missing toast component in notification " + notificationItem);
            return;
        }

        this.toasts.Remove(notification);
        notification.Remove();

        // Tweens only run while active, so an inactive stacker skips repositioning.
        if (gameObject.activeInHierarchy)
            RepositionToast();
    }

    /// <summary>
    /// Shown toasts come first in stack order, then queued ones in due order.
    /// </summary>
    public IList<Toast> GetActiveOrQueuedToasts(System.Predicate<Toast> predicate)
    {
        var result = new List<Toast>();

        // Been already added.
        {
            result.AddRange(toasts.FindAll(t => predicate(t)));
        }

        // Get those in queue.
        {
            foreach (var elem in schedule)
            {
                if (predicate(elem.Toast))
                {
                    result.Add(elem.Toast);
                }
            }
        }

        return result;
    }

    public void RemoveAll()
    {
        // Takes index 0 once for each toast there was; entries already destroyed are dropped
        // without Remove.
        for (var i = toasts.Count - 1; i >= 0; i--)
        {
            var toRemove = toasts[0];
            this.toasts.RemoveAt(0);
            if(toRemove)
                toRemove.Remove();
        }
        schedule.Clear();
    }

    private void RepositionToast()
    {
        // Each toast's top edge goes at destY and its left edge at x 0; with heights 40 and 30 and
        // a margin of 10, the tops land at 0 and -50.
        var destY = 0f;

        foreach (var toast in toasts)
        {
            var rt = toast;
            Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(toast.transform, true);
            var tween = rt.MoveTo(new Vector3(-bounds.min.x, destY - bounds.max.y, 0), 0.25f);
            if (tween != null)
            {
                // HasAppeared becomes true only after this tween finishes.
                tween.AddOnFinished(() => rt.HasAppeared = true); 
            }
            destY -= bounds.size.y + toastMargin;
        }
    }

    public void AddTestToast()
    {
        var toastObject = (GameObject) ResourceLoader.Instantiate(this.testToastTemplate);
        toastObject.name = "Test toast " + DateTime.Now.ToString("T");
        this.AddToast(toastObject);
    }
}
