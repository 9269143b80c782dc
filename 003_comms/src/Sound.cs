/*
 * Static wrapper around the Fabric audio library. On first use it creates a far-off AudioListener
 * object, instantiates the audio prefab under it, and then routes music, sound-effect, voice and
 * mixer-preset requests to the Fabric EventManager. Most calls do nothing or return false when no
 * event manager was found. The music and effects enable flags and both volumes are loaded from
 * DeviceSettings at initialisation and written back when changed. musicPlaying records whether a
 * play event was last posted, so stop and resume events are not sent twice.
 */
using System;
using Fabric;
using UnityEngine;

public class Sound
{
    private const string SoundListenerName = "AudioListener";

    const string MusicEvent = "Music";
    const string MusicGroup = "Music";
    const string SfxGroup = "Sfx";

    const string DynamicMixer = "DynamicMixer";

    const string VoiceSwitch = "VO_Switch";

    /// <summary>
    /// Set once the prefab instance exists; while it is non-null, EnsureInitialized does no further
    /// work.
    /// </summary>
    static GameObject soundEngineGO;
    static EventManager eventManager;
    /// <summary>
    /// Name of the last music switch posted; null or empty means no music has been chosen.
    /// </summary>
    static string lastMusic;
    static bool musicPlaying;

    static bool musicEnabled = true;
    static bool sfxEnabled = true;

    public static GameObject SoundListener { get; private set; }
    public static FabricManager FabricRoot { get; private set; }

    private static void InitListener()
    {
        if (SoundListener == null)
        {
            SoundListener = GameObject.Find("/"+SoundListenerName);
            if (SoundListener == null)
            {
                SoundListener = new GameObject(SoundListenerName);
                SoundListener.transform.position = new Vector3(10000, 10000, 10000); // Move the SoundListener far away from the other listeners in the world space
                SoundListener.AddComponent<AudioListener>();
                // Kept across scene loads, so the listener and the sound engine parented under it
                // persist.
                GameObject.DontDestroyOnLoad(SoundListener);
            }
        }
    }

    public static GameObject GetAudioPrefab()
    {
        return Resources.Load("audio/Audio") as GameObject;
    }

    public static void EnsureInitialized()
    {
        try
        {
            // If loading fails before soundEngineGO is assigned, the exception is logged below and
            // the next call tries again.
            if (soundEngineGO == null)
            {
                InitListener();

                GameObject prefab = GetAudioPrefab();
                soundEngineGO = ResourceLoader.Instantiate(prefab) as GameObject;
                soundEngineGO.transform.parent = SoundListener.transform;
                soundEngineGO.transform.localPosition = Vector3.zero;

                FabricRoot = FabricManager.Instance;
                if (FabricRoot)
                {
                    eventManager = EventManager.Instance; //check that FabricManager is not null first to avoid unnecessary exception
                }
                // RestoreDeviceSettings calls EnsureInitialized again, which returns at once
                // because soundEngineGO is already set.
                RestoreDeviceSettings();
                Logger.InfoCh("load", "Sound Loaded");
            }
        }
        catch (Exception e)
        {
            // Typically: Error initialising sound engine: System.DllNotFoundException: AKSoundEngine
            Logger.ErrorCh("resource", 22, "Error initialising sound engine: " + e);
        }
    }

    public static bool IsMusicActive()
    {
        return !String.IsNullOrEmpty(lastMusic);
    }

    public static bool SwitchMusic(Music musicEnum)
    {
        string music = musicEnum.ToString();
        return SwitchMusicInternal(music);
    }

    static bool SwitchMusicInternal(string music)
    {
        bool success = false;

        EnsureInitialized();

        Logger.InfoCh("audio", "SwitchMusic: " + music);

        //TREX-3289  - Will check to make sure a event manager exists so the stop music calls below throw no NRE's.
        if (eventManager != null)
        {
            // Asking for the track that is already selected skips the switch event and counts as
            // success, so only playback is resumed.
            if (lastMusic != music)
            {
                success = eventManager.PostEvent(MusicEvent, EventAction.SetSwitch, music);
                lastMusic = music;
            }
            else
            {
                success = true;
            }
            // With music disabled, the switch is still posted and recorded but playback is not
            // resumed; enabling music later resumes it.
            if (success && musicEnabled)
            {
                success = ResumeMusic();
            }
        }
        return success;
    }

    public static void StopMusic()
    {
        if (musicPlaying)
        {
            if (eventManager)
            {
                eventManager.PostEvent(MusicEvent, EventAction.StopSound);
            }
            // Cleared even when there is no event manager to post the stop to.
            musicPlaying = false;
        }
    }

    public static bool ResumeMusic()
    {
        if (!musicPlaying)
        {
            if (eventManager)
            {
                eventManager.PostEvent(MusicEvent, EventAction.PlaySound);
                // Set only when the play event could be posted, so without an event manager this
                // method returns false.
                musicPlaying = true;
            }
        }
        return musicPlaying;
    }

    public static void PauseMusic()
    {
        if (musicPlaying)
        {
            if (eventManager)
            {
                eventManager.PostEvent(MusicEvent, EventAction.StopSound);
            }
            musicPlaying = false;
        }
    }

    public static void PlaySting(string eventName)
    {
        if (musicEnabled)
        {
            // Music stays stopped after the sting until ResumeMusic runs, either directly or
            // through SwitchMusic.
            StopMusic();
            if (eventManager)
            {
                eventManager.PostEvent(eventName);
            }
        }
    }

    public static void SetMusicVolume(float volume)
    {
        var component = GetAudioComponent(MusicGroup);
        if (component != null)
        {
            component.Volume = volume;
        }
    }

    public static void SetSfxVolume(float volume)
    {
        var component = GetAudioComponent(SfxGroup);
        if (component != null)
        {
            component.Volume = volume;
        }
    }

    static Fabric.Component GetAudioComponent(string name)
    {
        // Searches only direct children of the sound engine object, so EnsureInitialized must
        // already have created it.
        var trans = soundEngineGO.transform.Find(name);
        return trans != null ? trans.GetComponent<Fabric.Component>() : null;
    }

    public static bool PostPrefixed(string prefix, string eventName)
    {
        // A null or empty prefix posts nothing and returns false.
        if (!String.IsNullOrEmpty(prefix))
        {
            return Sound.PostEvent(prefix + eventName);
        }
        return false;
    }

    public static void AddPreset(string preset)
    {
        if (eventManager)
        {
            eventManager.PostEvent(DynamicMixer, EventAction.AddPreset, preset);
        }
    }

    public static void RemovePreset(string preset)
    {
        if (eventManager)
        {
            eventManager.PostEvent(DynamicMixer, EventAction.RemovePreset, preset);
        }
    }

    public static void SetGroupVolume(string group, float volume)
    {
        if (!soundEngineGO)
        {
            return;
        }
        GroupComponent fxGroup = FindGroup(group);
        if (fxGroup != null)
        {
            fxGroup.Volume = volume;
        }
        else
        {
            Logger.Debug("Group not found in " + soundEngineGO, group);
        }
    }

    static GroupComponent FindGroup(string name)
    {
        if (!soundEngineGO)
        {
            return null;
        }
        return FindGroupRecurseive(soundEngineGO.transform, name, 4);
    }
    /// <summary>
    /// Depth-first search in which a child matches when its name is equal and it has a
    /// GroupComponent. The search descends only into children whose lower-case name contains
    /// "addon", up to maxDepth levels; starting from 4, a group nested under five addon objects is
    /// not found.
    /// </summary>
    static GroupComponent FindGroupRecurseive(Transform parent, string name, int maxDepth)
    {
        int numChildren = parent.childCount;
        for (int childIdx = 0; childIdx < numChildren; childIdx++)
        {
            Transform child = parent.GetChild(childIdx);
            if (child.name == name)
            {
                GroupComponent fxGroup = child.GetComponent<GroupComponent>();
                if (fxGroup != null)
                {
                    return fxGroup;
                }
            }
            if (maxDepth > 0 && child.name.ToLower().Contains("addon")) // only go so deep
            {
                var result = FindGroupRecurseive(child, name, maxDepth - 1);
                if (result != null)
                {
                    return result;
                }
            }
        }
        return null;
    }

    public static bool PostEvent(string eventName, GameObject parent = null, bool isVoice = false)
    {
        EnsureInitialized();

        if (!sfxEnabled)
        {
            return false;
        }

        if (!eventManager)
        {
            return false;
        }

        var success = false;
        // Voice lines set the voice switch to the event name and then play the switch instead of
        // posting eventName directly; the parent object is ignored in this branch.
        if (isVoice)
        {
            success = eventManager.PostEvent(VoiceSwitch, EventAction.SetSwitch, eventName);
            if (success)
            {
                eventManager.PostEvent(VoiceSwitch, EventAction.PlaySound);
            }
        }
        else if (parent)
        {
            success = eventManager.PostEvent(eventName, parent);
        }
        else
        {
            success = eventManager.PostEvent(eventName);
        }

        return success;
    }

    public static void PostStopEvent(string eventName, GameObject parent = null)
    {
        if (soundEngineGO == null) // it's possible for Sound mgr to be destroyed already (i.e.:  AKSoundEngine.dll not found)
        {
            return;
        }
        EnsureInitialized();

        if (String.IsNullOrEmpty(eventName))
        {
            return;
        }

        if (eventManager)
        {
            eventManager.PostEvent(eventName, EventAction.StopSound, parent);
        }
    }

    static void RestoreDeviceSettings()
    {
        EnsureInitialized();

        // The flags are copied from the stored settings, and the volumes are applied to the Music
        // and Sfx children of the sound engine.
        musicEnabled = DeviceSettings.MusicEnabled;
        sfxEnabled = DeviceSettings.SfxEnabled;
        SetMusicVolume(DeviceSettings.MusicVolume);
        SetSfxVolume(DeviceSettings.SfxVolume);
    }

    public static bool MusicEnabled
    {
        get
        {
            // The getter only ensures the listener exists; it does not start the sound engine.
            InitListener();
            return musicEnabled;
        }

        set
        {
            // The setting is stored on every set, but playback is resumed or paused only when the
            // flag actually changes.
            DeviceSettings.MusicEnabled = value;
            if (musicEnabled != value)
            {
                musicEnabled = value;
                if (value)
                {
                    ResumeMusic();
                }
                else
                {
                    PauseMusic();
                }
            }
        }
    }
    public static bool SfxEnabled
    {
        get
        {
            InitListener();
            return sfxEnabled;
        }

        set
        {
            // Unlike SetAndBroadcastSfxSetting, this setter does not notify existing Wolf3DSound
            // objects.
            sfxEnabled = value;
            DeviceSettings.SfxEnabled = value;
        }
    }
    public static void SetAndBroadcastSfxSetting(bool enable)
    {
        DeviceSettings.SfxEnabled = enable;

        if (sfxEnabled != enable)
        {
            sfxEnabled = enable;
            // Each active Wolf3DSound is told of the change, so it starts or stops its own sound.
            foreach (var script in GameObject.FindObjectsOfType<Wolf3DSound>())
            {
                script.SfxSettingChanged(enable);
            }
        }
    }

    public static bool IsEventActive(string eventName, GameObject parentObject)
    {
        // Returns false when there is no event manager.
        return eventManager != null ? eventManager.IsEventActive(eventName, parentObject) : false;
    }

    /// <summary>
    /// Member names are posted as music switch values through ToString, so renaming a member
    /// changes the switch that is sent.
    /// </summary>
    public enum Music
    {
        Canvas,
        Battle,
        TroopSelect,
        Kingdom,
        Spaceship,
        BattleSelect,
        Visit
    }
}
