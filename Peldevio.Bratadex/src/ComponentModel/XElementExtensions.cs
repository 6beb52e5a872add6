using System.Xml.Linq;

namespace Peldevio.Bratadex.ComponentModel
{
    public static class XElementExtensions
    {
        /// <summary>
        /// The element's value, or defaultValue when the element is missing.
        /// </summary>
        public static string ToString(this XElement element, string defaultValue)
        {
            return element == null ? defaultValue : element.Value;
        }
    }
}
