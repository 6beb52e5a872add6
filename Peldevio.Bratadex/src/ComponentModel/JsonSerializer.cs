/*
 * Turns an object into JSON with Json.NET. It leaves out members marked with the ScriptIgnore
 * attribute of System.Web.Script.Serialization, and it skips any member whose value leads back to
 * an object already being written.
 */
using System.Reflection;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Peldevio.Bratadex.ComponentModel
{
    /// <summary>
    /// Serializes business objects to JSON with Json.NET.
    /// </summary>
    public static class JsonSerializer
    {
        public static string Serialize<T>(T obj, JsonSerializationMode mode)
        {
            var settings = new JsonSerializerSettings
            {
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                ContractResolver = new ScriptIgnoreContractResolver()
            };
            return JsonConvert.SerializeObject(obj, typeof(T), settings);
        }

        /// <summary>
        /// Leaves out the members the entities mark with ScriptIgnore.
        /// </summary>
        private class ScriptIgnoreContractResolver : DefaultContractResolver
        {
            /// <summary>
            /// The base call builds the property as usual. A member carrying ScriptIgnoreAttribute
            /// is then marked Ignored, so Json.NET writes neither its name nor its value.
            /// </summary>
            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                var property = base.CreateProperty(member, memberSerialization);
                if (member.IsDefined(typeof(ScriptIgnoreAttribute), true))
                    property.Ignored = true;
                return property;
            }
        }
    }
}
