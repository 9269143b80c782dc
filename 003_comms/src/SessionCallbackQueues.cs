/*
 * Holds three first-in, first-out lists of deferred callbacks and runs at most one callback per
 * Pop call. A callback runs only when no dialog blocks it and no scene travel or transition is
 * under way. Callers can queue work at any time and then poll the matching Pop method; a true
 * result means one callback ran. The XP queue also waits until no prompt is current.
 */
using System;
using System.Collections.Generic;

public class SessionCallbackQueues
{
    //
    // Non battle queues
    //
    readonly List<Action<CanvasHud>> canvasCallbackQueue = new List<Action<CanvasHud>>();
    readonly List<Action> nonBattleCallbackQueue = new List<Action>();
    readonly List<Action> playerXPCallbackQueue = new List<Action>();

    public SessionCallbackQueues()
    {
    }

    public void QueueCanvas(Action<CanvasHud> callback)
    {
        canvasCallbackQueue.Add(callback);
    }

    /// <summary>
    /// Contains compares delegates by equality, so the same method on the same target queued twice
    /// is stored only once.
    /// </summary>
    public void QueueCanvasUnique(Action<CanvasHud> callback)
    {
        if (!canvasCallbackQueue.Contains(callback))
        {
            canvasCallbackQueue.Add(callback);
        }
    }

    /// <summary>
    /// Checks RootUI HasDialog, so any dialog holds back canvas callbacks, while the other two
    /// queues wait only on blocking dialogs.
    /// </summary>
    public bool PopCanvasQueue(CanvasHud hud)
    {
        if (canvasCallbackQueue.Count > 0 && !RootUI.Instance.HasDialog && !Session.Instance.Scenes.TravellingOrTransitioning)
        {
            Action<CanvasHud> action = canvasCallbackQueue[0];
            // The entry is removed before it is invoked, so a callback that queues more work or
            // throws is not run again on the next pop.
            canvasCallbackQueue.RemoveAt(0);
            action(hud);
            return true;
        }
        return false;
    }

    public void QueueNonBattle(Action callback)
    {
        nonBattleCallbackQueue.Add(callback);
    }

    public bool PopNonBattleQueue()
    {
        if (nonBattleCallbackQueue.Count > 0 && !RootUI.Instance.HasBlockingDialog() && !Session.Instance.Scenes.TravellingOrTransitioning)
        {
            Action action = nonBattleCallbackQueue[0];
            nonBattleCallbackQueue.RemoveAt(0);
            action();
            return true;
        }
        return false;
    }

    /// <summary>
    /// Reports pending non-battle work without running it and without checking the dialog or
    /// transition conditions.
    /// </summary>
    public bool QueryNonBattleQueue()
    {
        return nonBattleCallbackQueue.Count > 0;
    }

    public void QueuePlayerXP(Action callback)
    {
        playerXPCallbackQueue.Add(callback);
    }

    public bool PopPlayerXPQueue()
    {
        if (playerXPCallbackQueue.Count > 0
            && !RootUI.Instance.HasBlockingDialog()
            && !Session.Instance.Scenes.TravellingOrTransitioning
            && Session.Instance.Prompts.GetCurrent() == null)
        {
            Action action = playerXPCallbackQueue[0];
            playerXPCallbackQueue.RemoveAt(0);
            action();
            return true;
        }
        return false;
    }
}
