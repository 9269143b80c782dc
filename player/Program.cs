// The player: does what the Unity player does for this game and no more. It sets the data folder,
// makes scene "Main" (a GameObject "Main" carrying the game's Main component, the start object of
// the game's Main scene) and scene "Blank" (nothing), and runs the engine stand-in's frame loop at
// a steady frame time until Application.Quit, --seconds N or `quit`. Lines typed on standard input
// stand in for the screen and the touchscreen (see Usage).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using UnityEngine;
using UnityEngine.StandIn;

public static class Program
{
    const string Usage =
        "usage: Player [--data DIR] [--mocked] [--env NAME] [--seconds N] [--development]\n" +
        "  --data DIR    Application.persistentDataPath (default: data/ beside the player)\n" +
        "  --mocked      play offline (PlayerPrefs \"OfflineMode\" = 1; otherwise it is set to 0)\n" +
        "  --env NAME    the server environment the game logs in to (EnvironmentPrefs), e.g. local\n" +
        "  --seconds N   stop after N seconds\n" +
        "  --development a development build (Debug.isDebugBuild true)\n" +
        "lines on standard input, read between frames:\n" +
        "  screen        print the active object tree with label texts, sprite names and input fields' text\n" +
        "  tap PATH      click the object at PATH (as printed by screen; NAME#N: the N-th of that name), as NGUI's UICamera would\n" +
        "  send PATH METHOD [ARG]  SendMessage(METHOD[, ARG]) to the object at PATH, as a button wired to it would\n" +
        "  touch X Y | touch PATH  a finger down, held and up at screen pixels X Y (origin bottom left) or on the object\n" +
        "  drag FROM TO  a finger down at FROM, moved to TO, up there (each X,Y or a PATH; from a UI object to a PATH: NGUI's drag and drop)\n" +
        "  type PATH TEXT  type TEXT into the UIInput at PATH\n" +
        "  console MENU  run the debug console (JBConsole) menu of that name\n" +
        "  wait SECONDS  let the game run that many seconds before the next line\n" +
        "  pause SECONDS the app in the background that many seconds (OnApplicationPause true, no frames, then false)\n" +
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
                case "--development": PlayerLoop.DevelopmentBuild = true; break;
                default:
                    Console.Error.WriteLine(Usage);
                    return 2;
            }
        }

        PlayerLoop.PersistentDataPath = data;
        // The project's fixed step (its Unity time settings): the world's 1/15 s tick each FixedUpdate.
        Time.fixedDeltaTime = 1f / 15f;
        PlayerPrefs.SetInt("OfflineMode", mocked ? 1 : 0);
        if (env != null) EnvironmentPrefs.environment = env;
        PlayerPrefs.Save();

        PlayerLoop.RegisterScene("Main", () => new GameObject("Main").AddComponent<global::Main>());
        PlayerLoop.RegisterScene("Blank", () => { });
        PlaceAllianceParts();
        // The build's prefab that carries the world view (its art is missing), with its camera as
        // the prefab places it: the main camera, over the middle of the village, looking down.
        PlayerLoop.RegisterPrefab("TileWorldRunner", typeof(global::WorldView));
        // The HUD's prefab carries the news feed button; the settings dialog's the account settings
        // (sign-ins, recovery code); the dialogs added without naming their type: promo codes (from
        // the settings dialog) and the faction select (from the actions of the config).
        PlayerLoop.RegisterPrefab("canvas-hud", typeof(global::CanvasHud), typeof(global::NewsFeedButtonContainer));
        PlaceHudParts();
        PlayerLoop.RegisterPrefab("settings-dialog", typeof(global::SettingsDialog), typeof(global::AccountSettings));
        PlayerLoop.RegisterPrefab("redeem-promo-code-dialog", typeof(global::PromoCodeEntryDialog));
        PlayerLoop.RegisterPrefab("faction-select-dialog", typeof(global::FactionSelectDialog));
        // The HUD's dispatch mission toast (its art is missing) carries the missions widget.
        PlayerLoop.RegisterPrefab("dispatch-mission-notification", typeof(global::DispatchMissionInfoButton));
        // The troops the mission dialog lists (each a selector item) are dragged into the mission's slots.
        PlayerLoop.RegisterPrefab("select-dispatch-mission-troops-dialog/troopSelector/DraggableTroopPrefab",
            typeof(global::CharacterSelectorItem), typeof(global::DispatchDraggableTroop));
        // The troops the battle's troop selection lists: a tap puts one into the shuttle or takes it out.
        PlayerLoop.RegisterPrefab("TroopSelectDialog/troopSelector/DraggableTroopPrefab", typeof(global::ShuttleDraggableTroop));
        PlaceInventoryParts();
        Camera worldCamera = ((GameObject)Resources.Load("TileWorldRunner")).GetComponent<global::WorldView>().Camera.theCamera;
        worldCamera.tag = "MainCamera";
        worldCamera.transform.position = new Vector3(24f, 40f, -20.6f);
        worldCamera.transform.eulerAngles = new Vector3(42f, 0f, 0f);

        Thread reader = new Thread(ReadLines) { IsBackground = true };
        reader.Start();

        PlayerLoop.LoadScene("Main");
        Run(seconds);
        PlayerLoop.Shutdown();
        return 0;
    }

    /// <summary>
    /// What prefabs of the alliance screens hold beyond their roots (their art is missing), set as
    /// Unity's loader sets a saved prefab's references: the alliance map carries the game's
    /// AllianceMap, its HUD prefab (the map UI) and, as the map places them, a node for each
    /// alliance project path of the config (at its first level); the war map carries the game's
    /// WarMap, the same HUD, the war's points panel and its path of war node views; the portal
    /// dialog's tabs hold the list of the members' troop requests and the player's own request panel.
    /// </summary>
    public static void PlaceAllianceParts()
    {
        const string map = "alliance-map-prefab", hud = "alliance-map-ui", portal = "alliance-portal-dialog";
        string[] nodes = global::Config.Shared.allianceProjects.GroupBy(p => p.upgradePath).Select(path => path.OrderBy(p => p.level).First().id).ToArray();
        foreach (string id in nodes)
        {
            PlayerLoop.RegisterPrefab(map + "/" + id, typeof(global::AllianceMapProjectNodeView));
        }
        PlayerLoop.RegisterPrefab(hud, typeof(global::AllianceMapUI));
        // The project menu's skip price and countdown lie in its first cooldown part, shown only
        // while the contribution's cooldown runs.
        PlayerLoop.RegisterPrefabParts(hud, root =>
        {
            global::AllianceProjectContextMenu menu = Field<global::AllianceProjectContextMenu>(root.GetComponent<global::AllianceMapUI>(), "projectContextMenuPrefab");
            Transform cooldown = Field<GameObject[]>(menu, "cooldownObjects")[0].transform;
            Field<global::ResourceAmountSymbol>(menu, "skipCooldownAmount").transform.SetParent(cooldown, false);
            Field<global::Countdown>(menu, "cooldownCountdown").transform.SetParent(cooldown, false);
        });
        PlayerLoop.RegisterPrefab(map, typeof(global::AllianceMap));
        PlayerLoop.RegisterPrefabParts(map, root =>
        {
            SetField(root.GetComponent<global::AllianceMap>(), typeof(global::MapView), "hudPrefab", ((GameObject)Resources.Load(hud)).GetComponent<global::AllianceMapUI>());
            foreach (string id in nodes)
            {
                GameObject node = (GameObject)Resources.Load(map + "/" + id);
                SetField(node.GetComponent<global::AllianceMapProjectNodeView>(), typeof(global::AllianceMapProjectNodeView), "project", new global::AllianceProjectReference { id = id });
                node.transform.SetParent(root.transform, false);
            }
        });

        // The war map's path has a node place for each member an alliance may have.
        const string war = "war-map-prefab";
        string[] places = Enumerable.Range(1, (int)global::Config.Shared.globals.allianceMaxMembers).Select(i => war + "/node" + i).ToArray();
        foreach (string place in places)
        {
            PlayerLoop.RegisterPrefab(place, typeof(global::WarMapNodeView));
        }
        PlayerLoop.RegisterPrefab(war + "/points", typeof(global::WarWithPointsPanelBase));
        PlayerLoop.RegisterPrefab(war, typeof(global::WarMap));
        PlayerLoop.RegisterPrefabParts(war, root =>
        {
            SetField(root.GetComponent<global::WarMap>(), typeof(global::MapView), "hudPrefab", ((GameObject)Resources.Load(hud)).GetComponent<global::AllianceMapUI>());
            ((GameObject)Resources.Load(war + "/points")).transform.SetParent(root.transform, false);
            // The node places stand where the placeholder put blank ones.
            FieldInfo field = typeof(global::WarMap).GetField("nodes", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (Transform blank in (Transform[])field.GetValue(root.GetComponent<global::WarMap>()))
            {
                UnityEngine.Object.DestroyImmediate(blank.gameObject);
            }
            Transform[] nodes = places.Select(place => ((GameObject)Resources.Load(place)).transform).ToArray();
            foreach (Transform node in nodes)
            {
                node.SetParent(root.transform, false);
            }
            field.SetValue(root.GetComponent<global::WarMap>(), nodes);
        });

        PlayerLoop.RegisterPrefab(portal + "/donate", typeof(global::AlliPortalDonatePanel));
        PlayerLoop.RegisterPrefab(portal + "/request", typeof(global::AlliPortalRequestPanel));
        PlayerLoop.RegisterPrefab(portal, typeof(global::AlliancePortalDialog));
        // The request panel's slots: one a troop the portal holds at its highest level.
        int slots = global::UserDonatedTroops.SlotsOf(global::Config.Shared.alliancePortals.OrderBy(p => p.portalLevel).LastOrDefault());
        string[] slotPlaces = Enumerable.Range(1, slots).Select(i => portal + "/request/slotsContainer/slot" + i).ToArray();
        foreach (string place in slotPlaces)
        {
            PlayerLoop.RegisterPrefab(place, typeof(global::AlliPortalTroopSlot));
        }
        PlayerLoop.RegisterPrefabParts(portal, root =>
        {
            List<GameObject> tabs = root.GetComponentInChildren<global::SATabbedUI>().TabContents;
            GameObject donate = (GameObject)Resources.Load(portal + "/donate");
            donate.transform.SetParent(tabs[0].transform, false);
            global::AlliPortalRequestPanel request = ((GameObject)Resources.Load(portal + "/request")).GetComponent<global::AlliPortalRequestPanel>();
            request.transform.SetParent(tabs[1].transform, false);
            Transform container = Field<Transform>(request, "slotsContainer");
            foreach (string place in slotPlaces)
            {
                ((GameObject)Resources.Load(place)).transform.SetParent(container, false);
            }
            PlaceSlotParts(portal + "/request", request.gameObject);
            // The donate tab's rows are requests with their slots, as the chat's request rows.
            PlaceSlotParts(portal + "/donate/rowPrefab", Field<global::AlliPortalDonateRow>(donate.GetComponent<global::AlliPortalDonatePanel>(), "rowPrefab").gameObject);
        });
        const string chatRequest = "chat-troop-request";
        PlayerLoop.RegisterPrefab(chatRequest, typeof(global::ChatAlliTroopRequestItem));
        PlayerLoop.RegisterPrefabParts(chatRequest, root => PlaceSlotParts(chatRequest, root));
    }

    /// <summary>
    /// A portal troop slot holds the five states its class names (donation, empty, locked, next
    /// unlock, waiting), one shown at a time. Its portrait and count lie in the first state, the
    /// donation's, which the slot shows for a troop received and hides for the other states.
    /// </summary>
    static void PlaceSlotParts(string path, GameObject root)
    {
        const int states = 5;
        foreach (global::AlliPortalTroopSlot slot in root.GetComponentsInChildren<global::AlliPortalTroopSlot>(true))
        {
            for (int i = slot.InternalStates.Count; i < states; i++)
            {
                GameObject state = (GameObject)Resources.Load(path + "/" + slot.name + "/InternalStates" + i);
                state.transform.SetParent(slot.transform, false);
                slot.InternalStates.Add(state);
            }
            Transform donation = slot.InternalStates[0].transform;
            // A row prefab's slot lies past the depth its blank parts are filled to: its portrait is loaded at its path.
            if (!slot.InternalSprite) slot.InternalSprite = Resources.Load<global::UIScalingSprite>(path + "/" + slot.name + "/InternalSprite");
            if (slot.InternalSprite) slot.InternalSprite.transform.SetParent(donation, false);
            if (slot.InternalCount) slot.InternalCount.transform.SetParent(donation, false);
        }
    }

    static void SetField(object target, Type type, string field, object value)
    {
        type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
    }

    static T Field<T>(object target, string field)
    {
        return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
    }

    /// <summary>
    /// What the HUD prefab holds beyond its root (its art is missing): the purchase bundle's button
    /// (the bundle whose timeline ends soonest), among the HUD's buttons in its CanvasUI.
    /// </summary>
    public static void PlaceHudParts()
    {
        const string button = "canvas-hud/InAppPurchaseBundleButton";
        PlayerLoop.RegisterPrefab(button, typeof(global::InAppPurchaseBundleButton));
        PlayerLoop.RegisterPrefabParts("canvas-hud", root =>
        {
            ((GameObject)Resources.Load(button)).transform.SetParent(root.GetComponent<global::CanvasHud>().CanvasUI.transform, false);
        });
    }

    /// <summary>
    /// What the inventory dialog's prefab holds (its art is missing): its cell's portrait lies in the
    /// cell's itemContainer, which the cell shows for an item and hides for an empty place.
    /// </summary>
    public static void PlaceInventoryParts()
    {
        const string inventory = "inventory-dialog";
        PlayerLoop.RegisterPrefab(inventory, typeof(global::InventoryDialog));
        PlayerLoop.RegisterPrefabParts(inventory, root =>
        {
            global::InventoryCell cell = root.GetComponentsInChildren<global::InventoryCell>(true).Single();
            cell.portrait.transform.SetParent(cell.itemContainer.transform, false);
            // The selected item's portrait and its use button lie in the panel shown while items are left.
            global::InventoryDialog dialog = root.GetComponent<global::InventoryDialog>();
            Transform panel = Field<GameObject>(dialog, "inventoryPanel").transform;
            Field<global::PortraitPanelSymbol>(dialog, "Portrait").transform.SetParent(panel, false);
            Field<GameObject>(dialog, "Button").transform.SetParent(panel, false);
        });
    }

    static void ReadLines()
    {
        string line;
        while ((line = Console.In.ReadLine()) != null) s_Lines.Add(line);
    }

    static void Run(double seconds)
    {
        Stopwatch clock = Stopwatch.StartNew();
        double waitUntil = 0, paused = 0;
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
                        if (!double.TryParse(line.Substring(5), NumberStyles.Float, CultureInfo.InvariantCulture, out double wait))
                        {
                            Console.Out.WriteLine(Usage);
                            continue;
                        }
                        waitUntil = Time.unscaledTime + wait;
                    }
                    else if (line.StartsWith("pause ", StringComparison.Ordinal))
                    {
                        // The app in the background: no frames for that wall time; the game's clock
                        // goes on from where it stopped.
                        if (!double.TryParse(line.Substring(6), NumberStyles.Float, CultureInfo.InvariantCulture, out double pause) || pause < 0)
                        {
                            Console.Out.WriteLine(Usage);
                            continue;
                        }
                        PlayerLoop.Pause(true);
                        Thread.Sleep(TimeSpan.FromSeconds(pause));
                        paused += pause;
                        PlayerLoop.Pause(false);
                    }
                    else
                    {
                        // As Unity does with an exception thrown out of a callback: logged, and the player goes on.
                        try
                        {
                            Command(line);
                        }
                        catch (Exception e)
                        {
                            UnityEngine.Debug.LogException(e);
                        }
                    }
                }
            }

            PlayerLoop.Tick();

            // A steady frame time: the game's clock keeps pace with the wall clock.
            double ahead = Time.unscaledTime - (clock.Elapsed.TotalSeconds - paused);
            if (ahead > 0) Thread.Sleep(TimeSpan.FromSeconds(ahead));
        }
    }

    static void Command(string line)
    {
        if (line.Length == 0) return;
        if (line == "screen")
        {
            StringBuilder sb = new StringBuilder();
            Dictionary<string, int> names = new Dictionary<string, int>();
            foreach (GameObject root in PlayerLoop.RootObjects())
            {
                if (!root.activeSelf) continue;
                names[root.name] = names.TryGetValue(root.name, out int n) ? n + 1 : 1;
                Print(root, "", sb, names[root.name]);
            }
            Console.Out.Write(sb.ToString());
        }
        else if (line.StartsWith("tap ", StringComparison.Ordinal))
        {
            string path = line.Substring(4).Trim();
            GameObject go = Find(path);
            if (!UICamera.Tap(go)) Console.Out.WriteLine("tap: no active object at " + path);
        }
        else if (line.StartsWith("send ", StringComparison.Ordinal))
        {
            string[] parts = line.Substring(5).Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            GameObject go = parts.Length > 1 ? Find(parts[0]) : null;
            if (go == null)
            {
                Console.Out.WriteLine(parts.Length > 1 ? "send: no active object at " + parts[0] : Usage);
                return;
            }
            MethodInfo method = Receiver(go, parts[1], parts.Length > 2);
            if (method == null)
            {
                Console.Out.WriteLine("send: nothing at " + parts[0] + " takes " + parts[1]);
                return;
            }
            // ARG is given as the method's parameter type (a number, an enum name, a string ...).
            ParameterInfo[] ps = method.GetParameters();
            object arg = null;
            try
            {
                if (ps.Length == 1) arg = ps[0].ParameterType.IsEnum ? Enum.Parse(ps[0].ParameterType, parts[2], true)
                    : Convert.ChangeType(parts[2], ps[0].ParameterType, CultureInfo.InvariantCulture);
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is ArgumentException || e is OverflowException)
            {
                Console.Out.WriteLine("send: " + parts[2] + " is no " + ps[0].ParameterType.Name);
                return;
            }
            go.SendMessage(parts[1], arg, SendMessageOptions.DontRequireReceiver);
        }
        else if (line.StartsWith("touch ", StringComparison.Ordinal))
        {
            string rest = line.Substring(6).Trim();
            string[] xy = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            Vector2? at = (xy.Length == 2 ? Point(xy[0] + "," + xy[1]) : null) ?? Point(rest);
            if (at.HasValue) Touchscreen.Touch(at.Value);
            else Console.Out.WriteLine("touch: no active object at " + rest);
        }
        else if (line.StartsWith("drag ", StringComparison.Ordinal))
        {
            string[] ends = line.Substring(5).Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            // From a UI object: NGUI's drag and drop, onto the object at TO.
            GameObject ui = Find(ends[0]);
            if (ui != null && OnUI(ui))
            {
                GameObject onto = ends.Length > 1 ? Find(ends[1].Trim()) : null;
                if (onto != null) UICamera.Drag(ui, onto);
                else Console.Out.WriteLine("drag: TO of a drag on the UI is the path of an active object");
                return;
            }
            Vector2? from = Point(ends[0]), to = ends.Length > 1 ? Point(ends[1].Trim()) : null;
            if (from.HasValue && to.HasValue) Touchscreen.Drag(from.Value, to.Value);
            else Console.Out.WriteLine("drag: FROM and TO are X,Y or the path of an active object");
        }
        else if (line.StartsWith("type ", StringComparison.Ordinal))
        {
            string[] parts = line.Substring(5).Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            GameObject go = Find(parts[0]);
            // The field the object carries (a placeholder's GetComponent would add one).
            UIInput input = go != null ? go.GetComponents<UIInput>().FirstOrDefault() : null;
            if (input != null) input.Type(parts.Length > 1 ? parts[1] : "");
            else Console.Out.WriteLine("type: no input field at " + parts[0]);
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

    // The active object at the path; "NAME#N" is the N-th active object of that name among its
    // siblings (as screen prints it when names repeat, e.g. the rows of a list).
    static GameObject Find(string path)
    {
        IEnumerable<GameObject> level = PlayerLoop.RootObjects();
        GameObject found = null;
        foreach (string part in path.Trim('/').Split('/'))
        {
            int hash = part.LastIndexOf('#'), n = 1;
            string name = part;
            if (hash > 0 && int.TryParse(part.Substring(hash + 1), out int k) && k > 1)
            {
                n = k;
                name = part.Substring(0, hash);
            }
            found = level.Where(go => go.activeSelf && go.name == name).Skip(n - 1).FirstOrDefault();
            if (found == null) return null;
            level = found.transform.Cast<Transform>().Select(t => t.gameObject);
        }
        return found;
    }

    // Whether the object is on the UI: under an NGUI root.
    static bool OnUI(GameObject go)
    {
        for (Transform t = go.transform; t != null; t = t.parent)
        {
            if (t.gameObject.GetComponents<UIRoot>().Length > 0) return true;
        }
        return false;
    }

    // A screen point: "X,Y" in pixels, or the path of an active object (where it shows on the screen).
    static Vector2? Point(string text)
    {
        string[] xy = text.Split(',');
        if (xy.Length == 2 && float.TryParse(xy[0], NumberStyles.Float, CultureInfo.InvariantCulture, out float x)
            && float.TryParse(xy[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float y))
        {
            return new Vector2(x, y);
        }
        GameObject go = Find(text);
        return go != null ? Touchscreen.ScreenPoint(go) : (Vector2?)null;
    }

    // The method a SendMessage of that name reaches on the object's behaviours: one that takes the
    // argument if one is given, else one that takes none.
    static MethodInfo Receiver(GameObject go, string name, bool withArg)
    {
        MethodInfo noArgs = null;
        foreach (MonoBehaviour mb in go.GetComponents<MonoBehaviour>())
        {
            for (Type t = mb.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != name || m.GetParameters().Length > 1) continue;
                    if (m.GetParameters().Length == (withArg ? 1 : 0)) return m;
                    if (m.GetParameters().Length == 0) noArgs = m;
                }
            }
        }
        return noArgs;
    }

    // The renderer's stand-in: each active object's path, with what its NGUI widgets show.
    static void Print(GameObject go, string parentPath, StringBuilder sb, int n = 1)
    {
        string path = parentPath + "/" + go.name + (n > 1 ? "#" + n : "");
        StringBuilder shown = new StringBuilder();
        foreach (UILabel label in go.GetComponents<UILabel>())
        {
            shown.Append("  label \"").Append(label.text).Append('"');
        }
        foreach (UISprite sprite in go.GetComponents<UISprite>())
        {
            shown.Append("  sprite ").Append(sprite.spriteName);
        }
        foreach (UIInput input in go.GetComponents<UIInput>())
        {
            shown.Append("  input \"").Append(input.value).Append('"');
        }
        sb.Append(path).Append(shown).Append('\n');
        Dictionary<string, int> names = new Dictionary<string, int>();
        foreach (Transform child in go.transform)
        {
            if (!child.gameObject.activeSelf) continue;
            names[child.name] = names.TryGetValue(child.name, out int n2) ? n2 + 1 : 1;
            Print(child.gameObject, path, sb, names[child.name]);
        }
    }
}
