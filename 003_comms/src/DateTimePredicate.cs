/*
 * Passes only inside a time window taken from server time. It can also schedule a single recheck
 * for the moment the window opens. The message shows the start date, or the start and end dates,
 * in the player's local time and culture.
 */
using com.torvinex.wolf.config;
using System.Collections;
using System;
using System.Globalization;
using System.Collections.Generic;

public class DateTimePredicate : Predicate<DateTimeRequirement>
{
    /// <summary>
    /// The callback run when the scheduled timer fires. Detach clears it.
    /// </summary>
    private Action recheckCached;
    /// <summary>
    /// The running timer coroutine, kept so that Detach can stop it.
    /// </summary>
    private IEnumerator startedCoroutine;

    public DateTimePredicate( DateTimeRequirement requirement ) : base( requirement )
    {
        startedCoroutine = null;
    }

    public override bool Evaluate(RequirementContext context)
    {
        ulong now = (ulong)ServerTime.Instance.GetCurrentTimeLong();
        if (now < template.startTime)
        {
            return false;
        }
        // The end is enforced only when it is after the start. An endTime of 0 with a start of 100
        // means the window opens at 100 and never closes.
        if (template.endTime > template.startTime)
        {
            if (now > template.endTime)
            {
                return false;
            }
        }
        return true;
    }

    public override string GetShortMessage(RequirementContext context)
    {
        string timeString;
        var dictionary = new Dictionary<string, string>{
            {"start", this.CreateLocalAbsoluteDateString(this.template.startTime)},
            {"end", this.CreateLocalAbsoluteDateString(this.template.endTime)}
        };
        if (template.endTime > template.startTime) {
            timeString = Lang.Tran("date-requirement-range", dictionary );
        } else {
            timeString = Lang.Tran("date-requirement-start", dictionary);
        }
        return timeString;
    }

    private string CreateLocalAbsoluteDateString(ulong timeStamp) {
        DateTime serverDateTime = DateUtils.UnixTimeStampToDateTime((long)timeStamp);
        DateTime clientDateTime = ServerTime.Instance.ServerToLocalTime(serverDateTime);
        // "g" is the culture's short date plus short time pattern.
        return clientDateTime.ToString("g", CultureInfo.CurrentCulture);
    }

    public override void AttachUserRecheck( Action recheck )
    {
        recheckCached = recheck;
        ulong now = (ulong)ServerTime.Instance.GetCurrentTimeLong();
        if (now < template.startTime)
        {
            // The delay is the distance to the start plus one, so the recheck lands just after the
            // window opens. For example, a start of 1000 and a now of 940 gives 61, which
            // WaitForSeconds reads as seconds. Only the start is scheduled; reaching endTime
            // schedules nothing here.
            float delayTime = template.startTime - now + 1;
            startedCoroutine = DelayedRecheckCoroutine(delayTime);
            Session.Instance.StartCoroutine(startedCoroutine);
        }
    }

    public override void DetachUserRecheck(Action recheck)
    {
        if (startedCoroutine != null)
        {
            Session.Instance.StopCoroutine(startedCoroutine);
            startedCoroutine = null;
        }
        recheckCached = null;
    }

    IEnumerator DelayedRecheckCoroutine(float delayTime)
    {
        yield return new UnityEngine.WaitForSeconds( delayTime );
        recheckCached();
    }
}
