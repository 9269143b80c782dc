// Stand-in for the JBConsole in-game debug console plug-in (JBConsole): a component kept across
// scenes. Menus added by path are kept and run by name (RunMenu is what the player's `console MENU`
// line calls); the console's visibility is kept and announced. Nothing is drawn.
using System;
using System.Collections.Generic;
using UnityEngine;

public class JBConsole : MonoBehaviour
{
    private static readonly Dictionary<string, Action> menus = new Dictionary<string, Action>();
    private static readonly List<string> menuOrder = new List<string>();

    public static JBConsole instance { get; private set; }

    public event Action OnVisiblityChanged;

    private bool visible;

    public bool Visible
    {
        get { return visible; }
        set
        {
            if (visible == value)
            {
                return;
            }
            visible = value;
            if (OnVisiblityChanged != null)
            {
                OnVisiblityChanged();
            }
        }
    }

    // Makes the console (once) and returns it.
    public static JBConsole Start()
    {
        if (instance == null)
        {
            var go = new GameObject("JBConsole");
            DontDestroyOnLoad(go);
            instance = go.AddComponent<JBConsole>();
            JBLogger.instance = new JBLogger();
        }
        return instance;
    }

    // Adds the menu item at the path (parts split by '/'); a later item of the same path replaces it.
    public static void AddMenu(string name, Action callback)
    {
        if (!menus.ContainsKey(name))
        {
            menuOrder.Add(name);
        }
        menus[name] = callback;
    }

    public static IList<string> MenuNames
    {
        get { return menuOrder.AsReadOnly(); }
    }

    // Runs the menu item of that path, as a tap on it in the console would. Returns false, printing
    // the menu, when there is no such item.
    public static bool RunMenu(string name)
    {
        Action callback;
        if (name == null || !menus.TryGetValue(name, out callback))
        {
            JBLogger.Print("JBConsole: no menu \"" + name + "\"; menus: " + string.Join(", ", menuOrder));
            return false;
        }
        JBLogger.Print("JBConsole: menu " + name);
        if (callback != null)
        {
            callback();
        }
        return true;
    }
}
