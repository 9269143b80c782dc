// Stand-in for the JsonFx.Json plug-in (JsonReader): deserialization handed on to Newtonsoft.Json,
// public fields and properties filled by name.
using Newtonsoft.Json;

namespace JsonFx.Json
{
    public class JsonReader
    {
        public static T Deserialize<T>(string value)
        {
            return JsonConvert.DeserializeObject<T>(value, JsonFxNewtonsoft.Settings);
        }
    }
}
