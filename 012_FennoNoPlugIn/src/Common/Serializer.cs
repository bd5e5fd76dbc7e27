/*
 * Extension methods for JSON text that all share one settings object, so serialized output uses
 * camel-case property names, leaves out null values and has no indentation.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace FennoNo.PlugIn.Common
{
    public static class Serializer
    {
        private static JsonSerializerSettings jsonSerializerSettings = new()
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver(),
            NullValueHandling = NullValueHandling.Ignore,
            Formatting = Formatting.None
        };

        public static string Serialize(this object o) => JsonConvert.SerializeObject(o, jsonSerializerSettings);

        public static T Deserialize<T>(this string json) => JsonConvert.DeserializeObject<T>(json, jsonSerializerSettings);

        /// <summary>
        /// The untyped overload returns generic JSON tokens rather than an instance of a specific
        /// class.
        /// </summary>
        public static object Deserialize(this string json) => JsonConvert.DeserializeObject(json, jsonSerializerSettings);
    }
}
