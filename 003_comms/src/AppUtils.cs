using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Component = UnityEngine.Component;
using System.Security;
using com.torvinex.wolf.config;

public static class AppUtils
{
    /// <summary>
    /// Get element from an array up to its last element, clamping if that's longer than the array
    /// </summary>
    public static T ElementAtClamped<T>(this ICollection<T> collection, int index)
    {
        // An empty collection clamps to index -1, and ElementAt then throws.
        return collection.ElementAt(Mathf.Clamp(index, 0, collection.Count-1));
    }

    public static T GetOrCreateStaticGameObject<T>(string gameObjectName) where T : Component
    {
        // A leading slash only matches root-level objects.
        GameObject obj = GameObject.Find("/" + gameObjectName);

        T comp = null;

        if (obj)
        {
            comp = obj.GetComponent<T>();
        }
        else
        {
            obj = new GameObject(gameObjectName);
        }

        if (obj && !comp)
        {
            comp = obj.AddComponent<T>();
            // Only objects that had the component added are marked to persist, so an existing
            // object that already held it is left as it was.
            GameObject.DontDestroyOnLoad(obj);
        }
        return comp;
    }

    /// <summary>
    /// Destroy helper that does logic required to keep reloading of assets when cleared.
    /// </summary>
    public static void Destroy<T>(T obj) where T : UnityEngine.Component
    {
        var gameObject = obj.gameObject;
        // Renaming marks the object so name lookups in the same frame, before Unity removes it,
        // can tell it apart.
        gameObject.name = "_ZZ_Destroyed_" + gameObject.name + "_ZZ_DESTROYED_";
        GameObject.Destroy(gameObject);
    }

    public static Texture2D GenerateRandomTexture()
    {
        // Width and height must both match the 128 zone size, otherwise the pixel count and the
        // index range no longer match.
        Texture2D tex = new Texture2D(128, 128);
        int zoneWidth = 128, zoneHeight = 128, zoneCount = 7;
        Color32[] dat = new Color32[zoneWidth * zoneHeight];
        Color32[] zones = new Color32[zoneCount];
        
        int i = 0;
        for(i = 0; i < zones.Length; i++)
        {
            zones[i] = new Color32((byte)UnityEngine.Random.Range(0, 256), (byte)UnityEngine.Random.Range(0, 256), (byte)UnityEngine.Random.Range(0, 256), (byte)UnityEngine.Random.Range(0, 256));
        }

        i = 0;
        for (uint x = 0; x < tex.width; x++)
        {
            // Even columns fill the first half and odd columns the second: x 3 maps to 64 + 1 =
            // 65.
            uint originX = ((x & 1) * (uint)(zoneWidth / 2)) + (x >> 1);
            for (uint y = 0; y < tex.height; y++)
            {
                uint originY = ((y & 1) * (uint)(zoneHeight / 2)) + (y >> 1);

                Color32 v = zones[i];
                i = (i + 1) % zones.Length;
                Color32 cur = zones[i];
                // Byte addition wraps around past 255, which keeps each colour within range.
                cur.r += v.r;
                cur.g += v.g;
                cur.b += v.b;
                cur.a += v.a;

                // The index is column-major: column 65 row 2 lands at 65 * 128 + 2.
                dat[(originX * (uint)zoneHeight)+ originY] = cur;
                zones[i] = cur;
            }
        }
        tex.SetPixels32(dat);
        tex.Apply();
        return tex;
    }

    /// <summary>
    /// Marks a file as non-iCloud for backup.
    /// </summary>
    public static void MarkNoICloud(string path)
    {
        // N/A here
    }

    /// <summary>
    /// From a binary seeking predicate and list, return the element that was the last element that still met the predicate.
    /// </summary>
    public static T GetElementAtLastPassedPredicate<T>(T[] elements, System.Predicate<T> predicate)
    {
        // start at zero, won't defer to null
        T curVal = elements[0];
        foreach (T el in elements)
        {
            if (!predicate(el))
            {
                // The loop stops at the first failure, so the elements are expected to pass and
                // then fail in order.
                break;
            }
            else
            {
                curVal = el;
            }
        }
        return curVal;
    }

    /// <param name="main">The main list to try to get values from first</param>
    /// <param name="fallback">The secondary list to try to get values from if the first one doesn't contain the index</param>
    /// <param name="index">The index to access from the lists</param>
    /// <returns>Returns null if both lists are empty or don't have the given index, else the first value it encounters looking in main and then fallback at the given index.</returns>
    public static T GetFromMainOrFallback<T>(IList<T> main, IList<T> fallback, int index) where T : class
    {
        T res = null;
        // A negative index throws on the list access.
        if (index < main.Count)
        {
            res = main[index];
        }
        // A null entry in main also falls through to the fallback list.
        if (res == null && index < fallback.Count)
        {
            res = fallback[index];
        }
        return res;
    }

    /// <summary>
    /// Rate this game link exists in this environment.
    /// </summary>
    public static bool HasRateGameURL()
    {
        return !string.IsNullOrEmpty(ConfigUtils.Resolve(Config.Globals.rateGameLink));
    }

    /// <summary>
    /// Go to the rate this game URL site.
    /// </summary>
    public static void GoToRateGameURL()
    {
        string url = ConfigUtils.Resolve(Config.Globals.rateGameLink);
        if (!string.IsNullOrEmpty(url))
        {
            Application.OpenURL(url);
        }
    }

    public static bool IsValid(this Quaternion quat)
    {
        // Only the all-zero quaternion counts as invalid; it does not check for unit length.
        return quat.x != 0 || quat.y != 0 || quat.z != 0 || quat.w != 0;
    }
}
