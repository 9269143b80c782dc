// Stand-in for the JsonFx.Json plug-in (JsonWriter, JsonWriterSettings): serialization handed on to
// Newtonsoft.Json, public fields and properties included as JsonFx wrote them.
using Newtonsoft.Json;

namespace JsonFx.Json
{
    public class JsonWriterSettings
    {
        public bool PrettyPrint { get; set; }
    }

    public class JsonWriter
    {
        public static string Serialize(object value)
        {
            return Serialize(value, new JsonWriterSettings());
        }

        public static string Serialize(object value, JsonWriterSettings settings)
        {
            var formatting = settings != null && settings.PrettyPrint ? Formatting.Indented : Formatting.None;
            return JsonConvert.SerializeObject(value, formatting, JsonFxNewtonsoft.Settings);
        }
    }

    internal static class JsonFxNewtonsoft
    {
        // JsonFx skipped what it had already written on the way down instead of failing on a loop.
        internal static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
        };
    }
}
