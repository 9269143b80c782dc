/*
 * Waits until the session context is valid, then runs the configured resume-battle actions once.
 * It closes from LateUpdate when the action sequence has ended, or at once if there were no
 * actions. Show returns null when the prefab cannot be loaded.
 */
using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;

public class ResumeBattleDialog : BaseDialog
{
    private static List<BaseAction> PromptActions
    {
        get { return Config.UIConfig.resumeBattleActions; }
    }

    private ActionSequence actionSequence;
    private bool started;

    protected override void Start()
    {
        base.Start();
    }

    protected override void ApplyContext()
    {}

    protected override void Update()
    {
        base.Update();

        // started makes the actions run at most once, even if the context stays valid over many
        // frames.
        if (!started && Session.Instance.Context.IsContextValid())
        {
            if (PromptActions.Count > 0)
            {
                actionSequence = Session.Instance.Actions.Run(PromptActions);
            }
            
            started = true;
        }
    }

    void LateUpdate()
    {
        if (started)
        {
            // If there are no prompt actions, or the action sequence has ended, close this UI.
            if (actionSequence == null || actionSequence.Ended)
            {
                Close();
            }
        }
    }

    public static BaseDialog Show()
    {
        var prefab = ResourceLoader.Instance.Load(Config.UIConfig.resumeBattleDialog);

        return (prefab != null) ? RootUI.AddDialogPrefab<ResumeBattleDialog>(prefab) : null;
    }
}
