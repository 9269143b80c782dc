// The player: does what the Unity player does for this game and no more. It sets the data folder,
// makes scene "Main" (a GameObject "Main" carrying the game's Main component, the start object of
// the game's Main scene) and scene "Blank" (nothing), and runs the engine stand-in's frame loop at
// a steady frame time until Application.Quit, --seconds N or `quit`. Lines typed on standard input
// stand in for the screen and the touchscreen (see Usage).
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using UnityEngine;
using UnityEngine.StandIn;

public static class Program
{
    const string Usage =
        "usage: Player [--data DIR] [--mocked] [--env NAME] [--seconds N]\n" +
        "  --data DIR    Application.persistentDataPath (default: data/ beside the player)\n" +
        "  --mocked      play offline (PlayerPrefs \"OfflineMode\" = 1; otherwise it is set to 0)\n" +
        "  --env NAME    the server environment the game logs in to (EnvironmentPrefs), e.g. local\n" +
        "  --seconds N   stop after N seconds\n" +
        "lines on standard input, read between frames:\n" +
        "  screen        print the active object tree with label texts and sprite names\n" +
        "  tap PATH      click the object at PATH (as printed by screen), as NGUI's UICamera would\n" +
        "  console MENU  run the debug console (JBConsole) menu of that name\n" +
        "  wait SECONDS  let the game run that many seconds before the next line\n" +
        "  quit          end the player";

    static readonly BlockingCollection<string> s_Lines = new BlockingCollection<string>();

    public static int Main(string[] args)
    {
        string data = Path.Combine(AppContext.BaseDirectory, "data");
        string env = null;
        bool mocked = false;
        double seconds = double.PositiveInfinity;
        for (int i = 0; i < args.Length; i++)
        {
            switch (args[i])
            {
                case "--data": data = args[++i]; break;
                case "--mocked": mocked = true; break;
                case "--env": env = args[++i]; break;
                case "--seconds": seconds = double.Parse(args[++i], CultureInfo.InvariantCulture); break;
                default:
                    Console.Error.WriteLine(Usage);
                    return 2;
            }
        }

        PlayerLoop.PersistentDataPath = data;
        PlayerPrefs.SetInt("OfflineMode", mocked ? 1 : 0);
        if (env != null) EnvironmentPrefs.environment = env;
        PlayerPrefs.Save();

        PlayerLoop.RegisterScene("Main", () => new GameObject("Main").AddComponent<global::Main>());
        PlayerLoop.RegisterScene("Blank", () => { });
        // The build's prefab that carries the world view (its art is missing).
        PlayerLoop.RegisterPrefab("TileWorldRunner", typeof(global::WorldView));

        Thread reader = new Thread(ReadLines) { IsBackground = true };
        reader.Start();

        PlayerLoop.LoadScene("Main");
        Run(seconds);
        PlayerLoop.Shutdown();
        return 0;
    }

    static void ReadLines()
    {
        string line;
        while ((line = Console.In.ReadLine()) != null) s_Lines.Add(line);
    }

    static void Run(double seconds)
    {
        Stopwatch clock = Stopwatch.StartNew();
        double waitUntil = 0;
        while (!PlayerLoop.QuitRequested && Time.unscaledTime < seconds)
        {
            if (Time.unscaledTime >= waitUntil)
            {
                string line;
                while (Time.unscaledTime >= waitUntil && s_Lines.TryTake(out line))
                {
                    line = line.Trim();
                    if (line == "quit") return;
                    if (line.StartsWith("wait ", StringComparison.Ordinal))
                    {
                        waitUntil = Time.unscaledTime + double.Parse(line.Substring(5), CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        Command(line);
                    }
                }
            }

            PlayerLoop.Tick();

            // A steady frame time: the game's clock keeps pace with the wall clock.
            double ahead = Time.unscaledTime - clock.Elapsed.TotalSeconds;
            if (ahead > 0) Thread.Sleep(TimeSpan.FromSeconds(ahead));
        }
    }

    static void Command(string line)
    {
        if (line.Length == 0) return;
        if (line == "screen")
        {
            StringBuilder sb = new StringBuilder();
            foreach (GameObject root in PlayerLoop.RootObjects())
            {
                if (root.activeSelf) Print(root, "", sb);
            }
            Console.Out.Write(sb.ToString());
        }
        else if (line.StartsWith("tap ", StringComparison.Ordinal))
        {
            string path = line.Substring(4).Trim();
            GameObject go = GameObject.Find(path.StartsWith("/") ? path : "/" + path);
            if (!UICamera.Tap(go)) Console.Out.WriteLine("tap: no active object at " + path);
        }
        else if (line.StartsWith("console ", StringComparison.Ordinal))
        {
            JBConsole.RunMenu(line.Substring(8).Trim());
        }
        else
        {
            Console.Out.WriteLine(Usage);
        }
    }

    // The renderer's stand-in: each active object's path, with what its NGUI widgets show.
    static void Print(GameObject go, string parentPath, StringBuilder sb)
    {
        string path = parentPath + "/" + go.name;
        StringBuilder shown = new StringBuilder();
        foreach (UILabel label in go.GetComponents<UILabel>())
        {
            shown.Append("  label \"").Append(label.text).Append('"');
        }
        foreach (UISprite sprite in go.GetComponents<UISprite>())
        {
            shown.Append("  sprite ").Append(sprite.spriteName);
        }
        sb.Append(path).Append(shown).Append('\n');
        foreach (Transform child in go.transform)
        {
            if (child.gameObject.activeSelf) Print(child.gameObject, path, sb);
        }
    }
}
