using System;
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

            // Any non-JSON content type makes this factory give no provider so that other
            // factories can bind.
            if (!controllerContext.HttpContext.Request.ContentType.StartsWith("application/json", StringComparison.OrdinalIgnoreCase))
                return null;

            var streamReader = new StreamReader(controllerContext.HttpContext.Request.InputStream);
            // Reads the whole request body; an empty body gives no provider.
            var reader = streamReader.ReadToEnd();

            return string.IsNullOrEmpty(reader)
                ? null
                : new DictionaryValueProvider<object>(
                    JsonConvert.DeserializeObject<ExpandoObject>(reader, new ExpandoObjectConverter()),
                    CultureInfo.CurrentCulture);
        }
    }
}
