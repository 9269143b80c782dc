// Stand-in for the Unity engine (UnityEngine.PlayerPrefs): key/value preferences kept in the file
// PlayerPrefs.json in Application.persistentDataPath (written at the end of each frame that
// changed them, on Save and on quit).
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static Dictionary<string, JsonElement> s_Values;
        static string s_File;
        static bool s_Dirty;
        static readonly object s_Lock = new object();

        static Dictionary<string, JsonElement> Values
        {
            get
            {
                string file = Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");
                if (s_Values == null || s_File != file)
                {
                    s_File = file;
                    s_Values = new Dictionary<string, JsonElement>();
                    if (File.Exists(file))
                    {
                        s_Values = JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(file))
                                   ?? new Dictionary<string, JsonElement>();
                    }
                }
                return s_Values;
            }
        }

        static void Set(string key, object value)
        {
            // Calls from any thread are accepted here, one at a time through this lock; Unity
            // allows PlayerPrefs only on the main thread and throws elsewhere.
            lock (s_Lock)
            {
                Values[key] = JsonSerializer.SerializeToElement(value);
                s_Dirty = true;
            }
        }

        static bool TryGet(string key, JsonValueKind kind, out JsonElement e)
        {
            lock (s_Lock)
            {
                return Values.TryGetValue(key, out e) && e.ValueKind == kind;
            }
        }

        public static void SetInt(string key, int value) { Set(key, new Dictionary<string, int> { { "int", value } }); }
        public static void SetFloat(string key, float value) { Set(key, new Dictionary<string, float> { { "float", value } }); }
        public static void SetString(string key, string value) { Set(key, new Dictionary<string, string> { { "string", value ?? string.Empty } }); }

        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue)
        {
            return TryGet(key, JsonValueKind.Object, out JsonElement e) && e.TryGetProperty("int", out JsonElement v) ? v.GetInt32() : defaultValue;
        }

        public static float GetFloat(string key) { return GetFloat(key, 0f); }
        public static float GetFloat(string key, float defaultValue)
        {
            return TryGet(key, JsonValueKind.Object, out JsonElement e) && e.TryGetProperty("float", out JsonElement v) ? v.GetSingle() : defaultValue;
        }

        public static string GetString(string key) { return GetString(key, string.Empty); }
        public static string GetString(string key, string defaultValue)
        {
            return TryGet(key, JsonValueKind.Object, out JsonElement e) && e.TryGetProperty("string", out JsonElement v) ? v.GetString() : defaultValue;
        }

        public static bool HasKey(string key)
        {
            lock (s_Lock) return Values.ContainsKey(key);
        }

        public static void DeleteKey(string key)
        {
            lock (s_Lock)
            {
                if (Values.Remove(key)) s_Dirty = true;
            }
        }

        public static void DeleteAll()
        {
            lock (s_Lock)
            {
                Values.Clear();
                s_Dirty = true;
            }
        }

        public static void Save()
        {
            lock (s_Lock)
            {
                Dictionary<string, JsonElement> values = Values;
                Directory.CreateDirectory(Path.GetDirectoryName(s_File));
                File.WriteAllText(s_File, JsonSerializer.Serialize(values, new JsonSerializerOptions { WriteIndented = true }));
                s_Dirty = false;
            }
        }

        internal static void SaveIfChanged()
        {
            if (s_Dirty) Save();
        }

        /// <summary>Forgets what is in memory (the file is read again on the next access).</summary>
        internal static void Reload()
        {
            lock (s_Lock)
            {
                s_Values = null;
                s_Dirty = false;
            }
        }
    }
}
