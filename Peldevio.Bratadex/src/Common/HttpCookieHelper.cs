using System;
using System.Web;

namespace Peldevio.Bratadex.Common
{
    /// <summary>
    /// Class to read and write the cookies
    /// </summary>
    public static class HttpCookieHelper
    {
        /// <summary>
        /// Reads a cookie
        /// </summary>
        /// <param name="cookieName">Name of the cookie</param>
        public static string ReadCookie(string cookieName)
        {
            // Missing cookies give an empty string; values come back HTML-encoded and trimmed, so
            // they may differ from what was written.
            HttpCookie cookie = HttpContext.Current.Request.Cookies[cookieName];
            return cookie != null ? HttpContext.Current.Server.HtmlEncode(cookie.Value).Trim() : String.Empty;
        }

        /// <summary>
        /// Write/Update a cookie
        /// </summary>
        /// <param name="cookieName">Name of the cookie</param>
        /// <param name="cookieValue">The cookie value</param>
        public static void WriteCookie(string cookieName, string cookieValue, bool isHttpCookie)
        {
            // Expires after one day, measured from server local time.
            var objHttpCookie = new HttpCookie(cookieName) { Value = cookieValue, Expires = DateTime.Now.AddDays(1), HttpOnly = isHttpCookie };
            HttpContext.Current.Response.Cookies.Add(objHttpCookie);
        }

        /// <summary>
        /// Write/Update a cookie with expiration time
        /// </summary>
        /// <param name="cookieName">Name of the cookie</param>
        /// <param name="cookieValue">The cookie value</param>
        /// <param name="cookieExpireDate">Expiry time of the cookie</param>
        public static void WriteCookie(string cookieName, string cookieValue, bool isHttpCookie, DateTime cookieExpireDate)
        {
            var objHttpCookie = new HttpCookie(cookieName) { Value = cookieValue, Expires = cookieExpireDate, HttpOnly = isHttpCookie };
            HttpContext.Current.Response.Cookies.Add(objHttpCookie);
        }

        /// <summary>
        /// Deletes a cookie
        /// </summary>
        /// <param name="cookieName">Name of the cookie</param>
        public static void DeleteCookie(string cookieName)
        {
            // Sends the cookie with an expiry in the past so the browser discards it; the value is
            // empty.
            HttpCookie objHttpCookie = new HttpCookie(cookieName) { Expires = DateTime.Now.AddDays(-1) };
            HttpContext.Current.Response.Cookies.Add(objHttpCookie);
        }
    }
}
