// Stand-in for the NGUI plug-in (EventDelegate): a callback kept in NGUI's event lists
// (UITweener.onFinished, UIInput.onChange/onSubmit, TypewriterEffect.onFinished) and called when
// the event happens.
using System.Collections.Generic;

public class EventDelegate
{
    public delegate void Callback();

    private readonly Callback callback;

    public EventDelegate(Callback call)
    {
        callback = call;
    }

    internal bool Calls(Callback call)
    {
        return callback == call;
    }

    internal void Execute()
    {
        if (callback != null)
        {
            callback();
        }
    }

    // Calls every delegate of the list; one may change the list while it runs.
    internal static void Execute(List<EventDelegate> list)
    {
        if (list == null)
        {
            return;
        }
        foreach (EventDelegate del in list.ToArray())
        {
            if (del != null)
            {
                del.Execute();
            }
        }
    }

    internal static void Add(List<EventDelegate> list, Callback call)
    {
        foreach (EventDelegate del in list)
        {
            if (del != null && del.Calls(call))
            {
                return;
            }
        }
        list.Add(new EventDelegate(call));
    }
}
