// Stand-in for the Unity engine: the player loop that Unity's player runs and the hooks the
// player program sets (scenes, data folder, Resources folder). Not part of Unity's API.
using System;
using System.Collections.Generic;

namespace UnityEngine.StandIn
{
    public static class PlayerLoop
    {
        static float s_FixedAccumulator;

        /// <summary>The game time one frame advances (seconds, before Time.timeScale).</summary>
        public static float FrameTime { get; set; } = 1f / 30f;

        /// <summary>Application.persistentDataPath (the folder is made if missing).</summary>
        public static string PersistentDataPath
        {
            get { return Application.persistentDataPath; }
            set
            {
                Application.PersistentDataPath = value;
                PlayerPrefs.Reload();
            }
        }

        /// <summary>The folder Resources.Load reads (default: Resources/ beside the program).</summary>
        public static string ResourcesPath
        {
            get { return Resources.Root; }
            set { Resources.Root = value; }
        }

        /// <summary>A scene Application.LoadLevel(name) can load: the action makes its objects.</summary>
        public static void RegisterScene(string name, Action load) { Engine.RegisterScene(name, load); }

        /// <summary>
        /// A prefab of the build whose art is missing: Resources.Load(path) gives a blank placeholder
        /// whose root carries these components (added and filled as a placeholder's GetComponent does).
        /// </summary>
        public static void RegisterPrefab(string path, params Type[] components) { Resources.RegisterPrefab(path, components); }

        /// <summary>Loads a scene now (the first scene the player starts with).</summary>
        public static void LoadScene(string name) { Engine.LoadLevelNow(name, true); }

        /// <summary>True once Application.Quit was called.</summary>
        public static bool QuitRequested { get { return Engine.s_QuitRequested; } }

        /// <summary>
        /// One frame: Start for new behaviours, FixedUpdate steps, Update, coroutines, LateUpdate,
        /// end-of-frame coroutines, then destroys what is due and loads a requested level.
        /// </summary>
        public static void Tick()
        {
            Time.BeginFrame(FrameTime);
            Engine.RunStarts();

            s_FixedAccumulator += Time.deltaTime;
            int steps = 0;
            while (s_FixedAccumulator >= Time.fixedDeltaTime && steps < 8)
            {
                s_FixedAccumulator -= Time.fixedDeltaTime;
                steps++;
                Time.InFixedStep = true;
                try
                {
                    Engine.RunMessage("FixedUpdate");
                    Engine.RunCoroutines(Coroutine.Phase.FixedUpdate);
                }
                finally
                {
                    Time.InFixedStep = false;
                }
            }
            if (steps == 8) s_FixedAccumulator = 0f;

            Engine.RunMessage("Update");
            Engine.RunCoroutines(Coroutine.Phase.Update);
            Engine.RunStarts();
            Engine.RunMessage("LateUpdate");
            Engine.RunCoroutines(Coroutine.Phase.EndOfFrame);

            Engine.ProcessDestroyQueue();
            if (Engine.s_PendingLevel != null) Engine.LoadLevelNow(Engine.s_PendingLevel);
            Engine.Compact();
            PlayerPrefs.SaveIfChanged();
        }

        /// <summary>OnApplicationPause(paused) to every behaviour, as when the app goes to or leaves the background.</summary>
        public static void Pause(bool paused)
        {
            Engine.Broadcast("OnApplicationPause", paused);
            PlayerPrefs.SaveIfChanged();
        }

        /// <summary>Ends the player: OnApplicationQuit, every object destroyed, prefs written.</summary>
        public static void Shutdown()
        {
            Engine.Shutdown();
            PlayerPrefs.SaveIfChanged();
        }

        /// <summary>The scene's root objects (active or not), in the order they were made.</summary>
        public static GameObject[] RootObjects()
        {
            return Array.FindAll(Engine.LiveObjects(), o => o.transform.parent == null);
        }

        /// <summary>Forgets the scene, queues, time and loaded assets (a fresh player in the same process).</summary>
        public static void Reset()
        {
            Engine.Reset();
            Time.Reset();
            s_FixedAccumulator = 0f;
            Resources.Root = Resources.Root;
            PlayerPrefs.Reload();
        }
    }
}
