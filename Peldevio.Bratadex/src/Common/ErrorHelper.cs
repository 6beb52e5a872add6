/*
 * Reduces an exception to a message fit to show users and reports it to Sentry. ProcessError tags
 * the report with a class and method name, sends it through LogError, and returns GetError's text.
 * Only innermost messages that begin with the #EXPOSE_ERROR# marker reach the user; every other
 * error gets a generic message.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using Sentry;
using Sentry.Protocol;

namespace Peldevio.Bratadex.Common
{
    public static class ErrorHelper
    {
        /// <summary>
        /// Holds the handle returned by the first SDK Init, so later calls skip initialising again.
        /// </summary>
        private static IDisposable _sentry;

        public static Exception GetInnerMostError(Exception ex)
        {
            // Walks the InnerException chain to its last link.
            while (ex.InnerException != null)
            {
                ex = ex.InnerException;
            }
            return ex;
        }
        public static string GetError(Exception ex)
        {
            var error = "An error has occured";
            ex = GetInnerMostError(ex);
            if (!String.IsNullOrEmpty(ex.Message))
            {
                // Example: the inner message "#EXPOSE_ERROR#Name is required" returns "Name is
                // required". Replace strips the marker wherever it occurs, not just at the start.
                if (ex.Message.StartsWith("#EXPOSE_ERROR#"))
                {
                    error = ex.Message.Replace("#EXPOSE_ERROR#", "");
                }
            }
            return error;
        }

        public static void LogError(Exception ex, Dictionary<string, string> customTags, Dictionary<string, object> additionalData = null)
        {
            if (additionalData == null)
            {
                additionalData = new Dictionary<string, object>();
            }

            //Only log to error log if sentry key exists
            if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["SentryDsn"]))
            {
                if (_sentry == null) _sentry = SentrySdk.Init(ConfigurationManager.AppSettings["SentryDsn"]);
                SentrySdk.WithScope(scope =>
                {
                    if (HttpContextHelper.UserName != null)
                    {
                        scope.User = new User
                        {
                            Email = HttpContextHelper.UserName
                        };
                    }
                    // Tags and extras are set on this scope only, so they are not attached to
                    // other captured events.
                    scope.SetTags(customTags);
                    scope.SetExtras(additionalData);
                    SentrySdk.CaptureException(ex);
                });
            }
        }

        public static string ProcessError(Exception ex, string className, string method, Dictionary<string, object> additionalData = null)
        {
            var customTags = new Dictionary<string, string>();
            customTags.Add("Class", className);
            customTags.Add("Method", method);

            LogError(ex, customTags, additionalData);

            return GetError(ex);
        }
    }
}
