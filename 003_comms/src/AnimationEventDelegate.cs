/*
 * Relays each string animation event to MessageTarget as an OnAnimationEvent message, and drops it
 * while MessageTarget is unset.
 */
using UnityEngine;

[RequireComponent(typeof(Animation))]
public class AnimationEventDelegate : MonoBehaviour
{
    public GameObject MessageTarget;

    public void OnAnimationEventStr(string str)
    {
        if (MessageTarget)
        {
            MessageTarget.SendMessage("OnAnimationEvent", str);
        }
    }
}
