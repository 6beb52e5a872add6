/*
 * MVC value provider that reads a JSON request body with Json.NET and exposes it to model binding
 * as a flat dictionary. GetValueProvider checks the content type, reads the whole body, parses it
 * into nested ExpandoObjects and lists, and Flatten turns that tree into dotted and indexed keys.
 * Returning null for a non-JSON or empty body lets the other registered providers supply values
 * instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Dynamic;
using System.Globalization;
using System.IO;
using System.Web.Mvc;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Peldevio.Bratadex.Common
{
    public sealed class JsonDotNetValueProviderFactory : ValueProviderFactory
    {
        public override IValueProvider GetValueProvider(ControllerContext controllerContext)
        {
            if (controllerContext == null) throw new ArgumentNullException("controllerContext");

            // Case-insensitive prefix match, so a content type such as "application/json;
            // charset=utf-8" also qualifies.
            if (!controllerContext.HttpContext.Request.ContentType.StartsWith("application/json", StringComparison.OrdinalIgnoreCase))
                return null;

            var streamReader = new StreamReader(controllerContext.HttpContext.Request.InputStream);
            var body = streamReader.ReadToEnd();

            return string.IsNullOrEmpty(body)
                ? null
                : new DictionaryValueProvider<object>(
                    Flatten(JsonConvert.DeserializeObject<ExpandoObject>(body, new ExpandoObjectConverter())),
                    CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Nested objects and arrays become dotted and indexed keys ("order.lines[0].name"), the names the model
        /// binder looks up.
        /// </summary>
        private static Dictionary<string, object> Flatten(object value, string prefix = "", Dictionary<string, object> backingStore = null)
        {
            // Keys are case-insensitive, so "Name" and "name" at the same path collide and the
            // last one written wins.
            backingStore = backingStore ?? new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            if (value is IDictionary<string, object> dictionary)
                foreach (var entry in dictionary)
                    Flatten(entry.Value, prefix == "" ? entry.Key : prefix + "." + entry.Key, backingStore);
            else if (value is IList list)
                for (var i = 0; i < list.Count; i++)
                    Flatten(list[i], prefix + "[" + i + "]", backingStore);
            else
                backingStore[prefix] = value;
            return backingStore;
        }
    }
}
