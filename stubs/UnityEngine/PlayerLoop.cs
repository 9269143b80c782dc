// Stand-in for the Unity engine: the player loop that Unity's player runs, the hooks the player
// program sets (scenes, data folder, Resources folder) and the touchscreen it feeds (touches and
// drags that Input reports frame by frame). Not part of Unity's API.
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

        /// <summary>A development build (Debug.isDebugBuild true), as Unity's "Development Build" option makes it; else a release build.</summary>
        public static bool DevelopmentBuild
        {
            get { return Debug.s_DebugBuild; }
            set { Debug.s_DebugBuild = value; }
        }

        /// <summary>A scene Application.LoadLevel(name) can load: the action makes its objects.</summary>
        public static void RegisterScene(string name, Action load) { Engine.RegisterScene(name, load); }

        /// <summary>
        /// A prefab of the build whose art is missing: Resources.Load(path) gives a blank placeholder
        /// whose root carries these components (added and filled as a placeholder's GetComponent does).
        /// A path inside a prefab ("prefab/field/field") names the component of a reference of an
        /// abstract type there, which the blank child for it then carries.
        /// </summary>
        public static void RegisterPrefab(string path, params Type[] components) { Resources.RegisterPrefab(path, components); }

        /// <summary>
        /// What such a prefab holds beyond its root: the action makes it on each new placeholder of the
        /// path (e.g. other placeholders loaded and set under the root, their serialized fields set).
        /// </summary>
        public static void RegisterPrefabParts(string path, Action<GameObject> parts) { Resources.RegisterPrefabParts(path, parts); }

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
            Touchscreen.Advance();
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
            Touchscreen.Reset();
            Resources.Root = Resources.Root;
            PlayerPrefs.Reload();
        }
    }

    /// <summary>
    /// The touchscreen: one finger, fed by gestures that Input reports frame by frame (mouse button
    /// 0, mousePosition, touchCount, touches), so the game's own handlers take them. Gestures are
    /// queued and played one after another, a step each frame, from the next PlayerLoop.Tick on.
    /// Positions are screen pixels (1280x720, origin bottom left).
    /// </summary>
    public static class Touchscreen
    {
        internal enum Phase { None, Down, Held, Up }

        internal struct Frame
        {
            public Phase Phase;
            public Vector3 Position;
        }

        static readonly Queue<Frame> s_Queue = new Queue<Frame>();
        internal static Frame s_Frame;

        /// <summary>Frames a drag takes to move from its start to its end.</summary>
        public const int DragFrames = 10;

        /// <summary>True while a gesture is still being played (or waits to be).</summary>
        public static bool Busy { get { return s_Queue.Count > 0 || s_Frame.Phase != Phase.None; } }

        /// <summary>A touch: the finger down at the point for a frame, held a frame, up the frame after.</summary>
        public static void Touch(Vector2 position)
        {
            Queue(Phase.Down, position);
            Queue(Phase.Held, position);
            Queue(Phase.Up, position);
        }

        /// <summary>A drag: down at from, moving to to over DragFrames frames, held there a frame, up at to.</summary>
        public static void Drag(Vector2 from, Vector2 to)
        {
            Queue(Phase.Down, from);
            for (int i = 1; i <= DragFrames; i++) Queue(Phase.Held, Vector2.Lerp(from, to, (float)i / DragFrames));
            Queue(Phase.Held, to);
            Queue(Phase.Up, to);
        }

        /// <summary>
        /// Where the object is on the screen, through the camera that shows it: of the enabled
        /// cameras whose culling mask holds its layer, the one that shares most of its ancestors
        /// (the world's camera for the world's objects, the UI's for the UI's), the main camera
        /// (tagged "MainCamera") before others that share as many.
        /// </summary>
        public static Vector2 ScreenPoint(GameObject go)
        {
            Camera best = null;
            int bestShared = -1;
            foreach (Camera cam in Object.FindObjectsOfType<Camera>())
            {
                if (!cam.isActiveAndEnabled || (cam.cullingMask & (1 << go.layer)) == 0) continue;
                int shared = SharedAncestors(cam.transform, go.transform);
                if (shared > bestShared || (shared == bestShared && cam.gameObject.tag == "MainCamera"))
                {
                    best = cam;
                    bestShared = shared;
                }
            }
            Vector3 p = best != null ? best.WorldToScreenPoint(go.transform.position) : go.transform.position;
            return new Vector2(p.x, p.y);
        }

        static int SharedAncestors(Transform a, Transform b)
        {
            List<Transform> pa = Ancestors(a), pb = Ancestors(b);
            int n = 0;
            while (n < pa.Count && n < pb.Count && pa[n] == pb[n]) n++;
            return n;
        }

        static List<Transform> Ancestors(Transform t)
        {
            List<Transform> list = new List<Transform>();
            for (; t != null; t = t.parent) list.Insert(0, t);
            return list;
        }

        static void Queue(Phase phase, Vector2 position)
        {
            s_Queue.Enqueue(new Frame { Phase = phase, Position = new Vector3(position.x, position.y, 0f) });
        }

        /// <summary>The next step of the gesture being played; between gestures the finger is off the screen where it was lifted.</summary>
        internal static void Advance()
        {
            s_Frame = s_Queue.Count > 0 ? s_Queue.Dequeue() : new Frame { Phase = Phase.None, Position = s_Frame.Position };
        }

        internal static void Reset()
        {
            s_Queue.Clear();
            s_Frame = new Frame();
        }
    }
}
