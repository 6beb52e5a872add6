/*
 * Static shortcuts to the current request's query string and signed-in user; each reads
 * HttpContext.Current, so it needs an active request.
 */
using System;
using System.Web;

namespace Peldevio.Bratadex.Common
{
    public static class HttpContextHelper
    {
        public static string QueryString
        {
            get { return HttpContext.Current.Request.QueryString.ToString(); }
        }

        public static bool IsAuthenticated
        {
            get
            {
                // True only when the request and the user identity both report authentication and
                // the identity has a non-empty name.
                return HttpContext.Current.Request.IsAuthenticated && HttpContext.Current.User != null &&
                       HttpContext.Current.User.Identity != null &&
                       HttpContext.Current.User.Identity.IsAuthenticated &&
                       !String.IsNullOrEmpty(HttpContext.Current.User.Identity.Name);
            }
        }

        public static string UserName
        {
            get
            {
                var username = "";
                if (HttpContext.Current.User != null && HttpContext.Current.User.Identity != null && HttpContext.Current.User.Identity.IsAuthenticated)
                {
                    // Lower-cased so names compare case-insensitively; a missing or anonymous user
                    // gives an empty string, never null.
                    username = HttpContext.Current.User.Identity.Name.ToLower();
                }
                return username;
            }
        }
    }
}
