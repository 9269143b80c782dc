// Stand-in for the Fabric audio middleware (FabricManager, EventManager, EventAction, Component,
// GroupComponent): plays nothing; it remembers which events were started and not stopped, on which
// object. Switches and mixer presets are accepted and change nothing that can be heard.
using System.Collections.Generic;
using UnityEngine;

namespace Fabric
{
    public enum EventAction
    {
        PlaySound,
        StopSound,
        SetSwitch,
        AddPreset,
        RemovePreset,
    }

    public class FabricManager : MonoBehaviour
    {
        private static FabricManager instance;

        // The manager lives in the audio prefab in the real game; here it is made on first use.
        public static FabricManager Instance
        {
            get
            {
                if (instance == null)
                {
                    var go = new GameObject("FabricManager");
                    Object.DontDestroyOnLoad(go);
                    instance = go.AddComponent<FabricManager>();
                    go.AddComponent<EventManager>();
                }
                return instance;
            }
        }
    }

    public class EventManager : MonoBehaviour
    {
        private static EventManager instance;

        private readonly HashSet<KeyValuePair<string, GameObject>> active = new HashSet<KeyValuePair<string, GameObject>>();

        public static EventManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = FabricManager.Instance.GetComponent<EventManager>();
                }
                return instance;
            }
        }

        public bool PostEvent(string eventName)
        {
            return Post(eventName, EventAction.PlaySound, null);
        }

        public bool PostEvent(string eventName, GameObject parentGameObject)
        {
            return Post(eventName, EventAction.PlaySound, parentGameObject);
        }

        public bool PostEvent(string eventName, EventAction eventAction)
        {
            return Post(eventName, eventAction, null);
        }

        public bool PostEvent(string eventName, EventAction eventAction, GameObject parentGameObject)
        {
            return Post(eventName, eventAction, parentGameObject);
        }

        public bool PostEvent(string eventName, EventAction eventAction, object parameter)
        {
            // The parameter is dropped in this stub. In Fabric it is handed on to the event's
            // action, for example as the switch to set.
            return Post(eventName, eventAction, null);
        }

        private bool Post(string eventName, EventAction eventAction, GameObject parentGameObject)
        {
            if (string.IsNullOrEmpty(eventName))
            {
                return false;
            }
            switch (eventAction)
            {
                case EventAction.PlaySound:
                    active.Add(new KeyValuePair<string, GameObject>(eventName, parentGameObject));
                    break;
                case EventAction.StopSound:
                    if (parentGameObject != null)
                    {
                        active.Remove(new KeyValuePair<string, GameObject>(eventName, parentGameObject));
                    }
                    else
                    {
                        active.RemoveWhere(e => e.Key == eventName);
                    }
                    break;
            }
            return true;
        }

        public bool IsEventActive(string eventName, GameObject parentGameObject)
        {
            return active.Contains(new KeyValuePair<string, GameObject>(eventName, parentGameObject));
        }
    }

    public class Component : MonoBehaviour
    {
        public float Volume { get; set; } = 1f;
    }

    public class GroupComponent : Component
    {
    }
}
