/*
 * Turns single Json.NET JValue tokens into CLR values. Each numeric or date helper maps a JSON
 * null (Value null) to a null result and otherwise parses the token's text, so text out of range
 * or not in number or date form throws instead of returning null.
 */
using System;
using Newtonsoft.Json.Linq;

namespace Peldevio.SelbeRel.Desktop.Helpers
{
    public class JsonHelper
    {
        public static string GetValidString(JValue obj)
        {
            return obj.ToString();
        }

        public static long? GetValidLong(JValue obj)
        {
            if (obj.Value != null)
            {
                return Convert.ToInt64(obj.ToString());
            }
            return null;
        }

        public static int? GetValidInt(JValue obj)
        {
            if (obj.Value != null)
            {
                return Convert.ToInt32(obj.ToString());
            }
            return null;
        }

        public static short? GetValidShort(JValue obj)
        {
            if (obj.Value != null)
            {
                return Convert.ToInt16(obj.ToString());
            }
            return null;
        }

        /// <summary>
        /// Parsing goes through Convert.ToDateTime, which reads the text using the current culture.
        /// </summary>
        public static DateTime? GetValidDate(JValue obj)
        {
            if (obj.Value != null)
            {
                return Convert.ToDateTime(obj.ToString());
            }
            return null;
        }

    }
}
