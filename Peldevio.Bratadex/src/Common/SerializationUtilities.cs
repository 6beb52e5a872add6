using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;
using Peldevio.Bratadex.Utilities;
using Newtonsoft.Json;

namespace Peldevio.Bratadex.Common
{
    /// <summary>
    /// Turns cache values into bytes: XElement as XML, everything else as JSON.
    /// </summary>
    public static class SerializationUtilities
    {
        private static JsonSerializer _jsonSerializer;

        public static byte[] Serialize(object obj)
        {
            // Only the exact XElement type goes to XML; obj must not be null here.
            if (obj.GetType() == typeof(XElement))
            {
                return SerializeXElement(obj);
            }
            else
            {
                return SerializeJson(obj);
            }
        }

        public static T Deserialize<T>(byte[] stream)
        {
            if (typeof(T) == typeof(XElement))
            {
                return DeserializeXElement<T>(stream);
            }
            else
            {
                return DeserializeJson<T>(stream);
            }
        }

        #region Json.NET

        /// <summary>
        /// Serializes the given object to a JSON string as a byte array.
        /// </summary>
        /// <param name="o">The object to serialize.</param>
        /// <returns>A byte array representation of the serialized object.</returns>
        private static byte[] SerializeJson(object o)
        {
            // The serializer is created once and shared after the first call.
            if (_jsonSerializer == null)
            {
                JsonSerializerSettings serializeSettings = new JsonSerializerSettings
                {
                    ReferenceLoopHandling = ReferenceLoopHandling.Error,
                    DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                    StringEscapeHandling = StringEscapeHandling.EscapeNonAscii,
                };
                _jsonSerializer = JsonSerializer.Create(serializeSettings);
            }
            
            string json = "";
            using (StringWriter stringWriter = new StringWriter())
            {
                _jsonSerializer.Serialize(stringWriter, o);

                json = stringWriter.ToString();
            }

            // Get must decode with the matching StringUtilities method so the round trip holds.
            return StringUtilities.StringToByteArray(json);
        }

        /// <summary>
        /// Deserializes the specified JSON byte array to an object of type T.
        /// </summary>
        /// <typeparam name="T">The type of object used to deserialize the JSON byte array</typeparam>
        /// <param name="stream">The byte array containing the serialized JSON object.</param>
        /// <returns>Deserialized object of type T.</returns>
        private static T DeserializeJson<T>(byte[] stream)
        {
            return (T)JsonConvert.DeserializeObject(StringUtilities.ByteArrayToString(stream), typeof(T));
        }
        #endregion

        /// <summary>
        /// Serializes the specified XElement the object to XML as a byte array.
        /// </summary>
        /// <param name="obj">The object containing the XML to serialize.</param>
        /// <returns>A byte array representation of the serialized XML.</returns>
        private static byte[] SerializeXElement(object obj)
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (TextWriter streamWriter = new StreamWriter(memoryStream))
                {
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(XElement));
                    xmlSerializer.Serialize(streamWriter, obj);

                    // Read from the stream inside the writer's using, before the writer is
                    // disposed.
                    return memoryStream.ToArray();
                }
            }
        }

        /// <summary>
        /// Deserializes the specified XML byte array to an object of type T.
        /// </summary>
        /// <param name="stream">The byte array containing the serialized XML object.</param>
        private static T DeserializeXElement<T>(byte[] stream)
        {
            // A null array gives the default value; the JSON path has no such check.
            if (stream == null)
            {
                return default(T);
            }

            XmlSerializer objXmlSerializer = new XmlSerializer(typeof(XElement));
            using (MemoryStream memoryStream = new MemoryStream(stream))
            {
                return (T)objXmlSerializer.Deserialize(memoryStream);
            }
        }
    }
}
