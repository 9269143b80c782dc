using System;
using UnityEngine;

/// <summary>
/// Relays animation start and stop events to listeners such as attachments.
/// </summary>
public class AnimationEventHook : MonoBehaviour
{
    public event Action<string> OnAnimationStarted;
    public event Action OnAnimationStopped;

    public void TriggerAnimationStarted(string name)
    {
        if (OnAnimationStarted != null)
            OnAnimationStarted(name);
    }

    public void TriggerAnimationStopped()
    {
        if (OnAnimationStopped != null)
            OnAnimationStopped();
    }

    public static AnimationEventHook GetOrCreate(GameObject go)
    {
        // Unity's overloaded null does not apply to ??, so == is used to also catch a destroyed component.
        AnimationEventHook hook = go.GetComponent<AnimationEventHook>();
        if (hook == null)
            hook = go.AddComponent<AnimationEventHook>();
        return hook;
    }
}
