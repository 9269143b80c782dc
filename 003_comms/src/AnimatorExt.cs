using UnityEngine;
using System;

/// <summary>
/// Adding useful functions to animators to help support animations, and trigggers that can only succeed if they exist.
/// </summary>
public static class AnimatorExt
{
    /// <summary>
    /// Check if an animator has the given Animator parameter
    /// </summary>
    public static bool HasParam(this Animator anim, string paramName, AnimatorControllerParameterType parameterType)
    {
        // Without a controller the parameters cannot be read, so false is returned first.
        return anim.runtimeAnimatorController != null && Array.Exists(anim.parameters, p => p.name == paramName && p.type == parameterType);
    }

    /// <summary>
    /// Set the trigger if exist
    /// </summary>
    /// <returns>True if the variable existed and could be set</returns>
    public static bool SetTriggerIfExists(this Animator anim, string paramName)
    {
        // Guards against the warnings Unity gives when a parameter that does not exist is set.
        var res = anim.HasParam(paramName, AnimatorControllerParameterType.Trigger);
        if (res) anim.SetTrigger(paramName);
        return res;
    }
    
    /// <summary>
    /// Set the bool if exist
    /// </summary>
    /// <returns>True if the variable existed and could be set</returns>
    public static bool SetBoolIfExists(this Animator anim, string paramName, bool value)
    {
        var res = anim.HasParam(paramName, AnimatorControllerParameterType.Bool);
        if (res) anim.SetBool(paramName, value);
        return res;
    }
}
