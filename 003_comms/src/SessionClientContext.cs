/*
 * Keeps a stack of ClientContext entries, with the last entry current, and re-evaluates which
 * tutorial actions should run after each change. Pushing a context, or removing the top one, marks
 * the context invalid and fires the new-context events. Each Update call then counts down two
 * ticks, outside fade-in transitions, before ReevaluateContext asks the decider for matching
 * action groups and runs their actions through the session. SetSession must be called before a
 * re-evaluation, since that step reads the session's profile and actions. The decider is built
 * lazily and dropped on config change; Dispose removes that subscription.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using com.torvinex.wolf.config;

public class SessionClientContext : ISessionManaged
{
    ActionGroupDecider decider;
    /// <summary>
    /// Ticks left before re-evaluation; zero means the current context has already been evaluated.
    /// </summary>
    int invalidateCountdown = 0;
    Session session;
    /// <summary>
    /// Last non-null sequence from a successful decision, reused when a later decision finds
    /// actions but running them yields no sequence.
    /// </summary>
    ActionSequence LastSequence;

    public event Action PreEvaluate;
    public event Action<List<BaseAction>> Evaluated;

    // A stack of the ClientContexts is used to create a 'context', when a dialog is shown, the context is pushed, when it closes, it's popped
    readonly List<ClientContext> ContextStack = new List<ClientContext>();

    public SessionClientContext()
    {
        Config.GameHandle.ConfigChanged += HandleNewConfig;
    }

    public ClientContext Context
    {
        get
        {
            // Null when the stack is empty.
            return ContextStack.LastOrDefault();
        }
    }

    public void SetSession(Session session)
    {
        this.session = session;
    }

    public event Action<ClientContext> OnNewContext;
    public event Action OnNewContextNoArg;

    public void PushContext(ClientContext context)
    {
        // Removing first moves an already present context to the top instead of listing it twice.
        ContextStack.Remove(context);
        ContextStack.Add(context);

        Logger.InfoCh("actions", "PushContext: " + Context);

        InvalidateContext();
        TriggerNewContext();
    }

    void TriggerNewContext()
    {
        if (OnNewContext != null)
        {
            OnNewContext(Context);
        }
        if (OnNewContextNoArg != null)
        {
            OnNewContextNoArg();
        }
    }

    public void RemoveContext(ClientContext context)
    {
        int idx = ContextStack.IndexOf(context);
        if (idx != -1)
        {
            ContextStack.RemoveAt(idx);

            // if we remove the last context, then re-evaluate the new one
            if (ContextStack.Count == idx)
            {
                InvalidateContext();
                TriggerNewContext();
            }
        }
    }

    public void HandleNewConfig()
    {
        // Cleared so the next evaluation builds a decider from the new config's action groups.
        decider = null;
    }

    public void InvalidateContext()
    {
        // Two ticks: the first counted Update drops the value to one and the second runs
        // ReevaluateContext.
        invalidateCountdown = 2;
    }

    public void Update()
    {
        // wait between invalidation and re-evaluation, allows reading of UI state before changes
        if (invalidateCountdown > 0
            && Transition.State != TranstionState.FadingIn
            && Transition.State != TranstionState.FadedIn)
        {
            // The countdown pauses while the transition state is FadingIn or FadedIn, so
            // evaluation waits until that state ends.
            invalidateCountdown--;
            if (invalidateCountdown == 0)
            {
                ReevaluateContext();
            }
        }
    }

    public bool IsContextValid()
    {
        return invalidateCountdown == 0;
    }

    public ActionSequence ReevaluateContext()
    {
        Logger.InfoCh("actions", "ReevaluateContext: " + Context);

        LoadTimeTracker.StartDebugRecord("tutorial-evaluate", false);

        // lazy init decider
        if (decider == null)
        {
            decider = new ActionGroupDecider(Config.Shared.actionGroups);
        }

        if (PreEvaluate != null)
        {
            PreEvaluate();
        }

        // look up actions based on current context
        ActionSequence sequence = null;

        bool found = false;
        // Without a profile and world, found stays false, so the decider's last actions are
        // cleared below.
        if (session.Profile != null
            && session.Profile.World != null)
        {
            uint tutorialGroup = (uint) session.Profile.Info.TutorialGroup;
            RequirementContext requirementContext = Session.Instance.RequirementContext;

            found = decider.Decide(
                tutorialGroup,
                requirementContext,
                (actionItem, group) =>
                {
                    Logger.InfoCh("actions", "Run actions (with requirement: " + (actionItem.requirement != null ? actionItem.requirement.id : string.Empty) + ")");
                    Analytics.TrackEvent(
                        "tutorialgroup.action",
                        new Dictionary<string, string>
                        {
                            { "ig_item_group", group.id },
                            { "ig_item", group.actionItems.IndexOf(actionItem).ToString() }
                        }
                    );
                    // If Decide invokes this callback more than once, the sequence from the last
                    // call is the one kept.
                    sequence = session.Actions.Run(actionItem.actions);
                }
            );
        }

        // Three outcomes: nothing matched clears the remembered state, a match with no sequence
        // reuses LastSequence, and a match with a sequence replaces LastSequence.
        if (!found)
        {
            decider.ClearLastActions();
            LastSequence = null;
        }
        else if (sequence == null)
        {
            Logger.DebugCh("actions", "Have actions, no sequence. Using previous one. TREX-2916");
            sequence = LastSequence;
        }
        else
        {
            LastSequence = sequence;
        }

        if (Evaluated != null)
        {
            // Subscribers receive the decider's LastActions, which are cleared when nothing
            // matched.
            Evaluated(decider.LastActions);
        }
        LoadTimeTracker.EndDebugRecord("tutorial-evaluate");

        return sequence;
    }

    public void Dispose()
    {
        Config.GameHandle.ConfigChanged -= HandleNewConfig;
    }

    public bool Contains(System.Predicate<ClientContext> predicate)
    {
        return ContextStack.Exists(predicate);
    }
}
