/*
 * Component that plays a sound for its game object: the Fabric event named by EventName when one
 * is set, otherwise the attached AudioSource. The sound starts in Start only if effects are
 * enabled, the named event is stopped on destroy, and the component follows changes broadcast by
 * Sound.SetAndBroadcastSfxSetting.
 */
using System;
using Fabric;
using UnityEngine;

public class Wolf3DSound : MonoBehaviour
{
    public string EventName;

    protected void Start()
    {
        if (Sound.SfxEnabled)
        {
            if (!String.IsNullOrEmpty(EventName))
            {
                Sound.PostEvent(EventName, gameObject);
            }
            else
            {
                var ase = GetComponent<AudioSource>();
                // An AudioSource set to play on awake has already started itself, so only other
                // sources are played here.
                if (ase && !ase.playOnAwake)
                {
                    ase.Play();
                }
            }
        }
    }

    protected void OnDestroy()
    {
        if (!String.IsNullOrEmpty(EventName))
        {
            Sound.PostStopEvent(EventName, gameObject);
        }
    }

    public void SfxSettingChanged(bool value)
    {
        if (!String.IsNullOrEmpty(EventName))
        {
            if (value)
            {
                Sound.PostEvent(EventName, gameObject);
            }
            else
            {
                Sound.PostStopEvent(EventName, gameObject);
            }
        }
        else
        {
            var ase = GetComponent<AudioSource>();
            // Sources set to play on awake are not touched by setting changes.
            if (ase && !ase.playOnAwake)
            {
                if (value)
                {
                    ase.Play();
                }
                else
                {
                    ase.Stop();
                }
            }
        }
    }

}
