/*
 * Signs users in and out of an ASP.NET site that accepts both Windows and forms authentication,
 * working against the current HttpContext. Each sign-in path (Windows identity, password or
 * fingerprint) looks the account up through the configured membership provider and, on success,
 * issues the forms cookie through SetAuthCookie. The membership provider must be a
 * DomainMembershipProvider. Password and reset checks first fetch a per-user XML token and derive
 * a hashed credential from it, so only the derived value reaches the provider. An exception on any
 * sign-in or reset path is swallowed and reported as false.
 */
using System;
using System.Data;
using System.Linq;
using System.Security.Principal;
using System.Web;
using System.Web.Configuration;
using System.Web.Security;
using System.Xml.Linq;
using DPUruNet;

namespace Peldevio.Bratadex.Security
{
    public static class DomainAuthenticationProvider
    {
        /// <summary>
        /// This is Int32.MaxValue, the full scale from which ValidateUser derives its fingerprint
        /// match threshold.
        /// </summary>
        const Int32 DPFJ_PROBABILITY_ONE = 0x7fffffff;
        const String EventSource = "DomainAuthenticationProvider";
        /// <summary>
        /// These are format codes for the Fmd constructor: incoming samples and stored templates
        /// are read with different codes, so each must arrive in its own format.
        /// </summary>
        const Int32 InputFmdFormat = 2;
        const Int32 StoredFmdFormat = 1;

        public static AuthenticationMode AuthenticationMode
        {
            // An identity whose type is "Forms", null or empty counts as forms mode. Any other
            // type, such as a Windows logon type, counts as Windows.
            get { return HttpContext.Current.User.Identity.AuthenticationType == "Forms" || String.IsNullOrEmpty(HttpContext.Current.User.Identity.AuthenticationType) ? AuthenticationMode.Forms : AuthenticationMode.Windows; }
        }

        public static String DefaultUrl
        {
            // TrimStart removes every leading slash, so "/Home/Index" becomes "Home/Index".
            get { return FormsAuthentication.DefaultUrl.TrimStart('/'); }
        }

        public static void Signout()
        {
            if (AuthenticationMode == AuthenticationMode.Forms)
            {
                FormsAuthentication.SignOut();
                HttpContext.Current.Session.Abandon();
                // Overwriting the session cookie with an empty value stops the browser from
                // sending the abandoned session ID, so the next request gets a fresh session.
                HttpContext.Current.Response.Cookies.Add(new HttpCookie("ASP.NET_SessionId", ""));
            }
        }

        /// <summary>
        /// Issues the forms authentication cookie for userName through
        /// FormsAuthentication.SetAuthCookie; persistent decides whether the cookie outlives the
        /// browser session.
        /// </summary>
        public static void SetAuthCookie(string userName, bool persistent, String data = null)
        {
            HttpCookie authCookie = FormsAuthentication.GetAuthCookie(userName, persistent);

            FormsAuthenticationTicket authTicket = FormsAuthentication.Decrypt(authCookie.Value);

            FormsAuthenticationTicket authTicketUpdated = new FormsAuthenticationTicket(authTicket.Version, authTicket.Name,
                                     authTicket.IssueDate, authTicket.Expiration, persistent,
                                     data, authTicket.CookiePath);

            String updatedCookieValue = FormsAuthentication.Encrypt(authTicketUpdated);

            FormsAuthentication.SetAuthCookie(userName, persistent);
        }

        public static Int64 GetUserID()
        {
            return GetUserID(HttpContext.Current.User.Identity.Name);
        }

        public static Int64 GetUserID(String userName)
        {
            // The cast throws InvalidCastException unless the configured provider is a
            // DomainMembershipProvider, and the same holds for every provider cast here. The
            // lookup also receives the current AuthenticationMode.
            var provider = (DomainMembershipProvider)Membership.Provider;
            return provider.GetUserID(userName, AuthenticationMode);
        }

        /// <summary>
        /// Turns an IIS Windows logon into a forms sign-in: the request's Windows account name is
        /// mapped to an application user name and, if one exists, the forms cookie is issued.
        /// Returns false when the request is unauthenticated, when no user matches, or when any
        /// step throws.
        /// </summary>
        public static bool ValidateWindowsUser()
        {
            HttpContext context = HttpContext.Current;

            // Only an already authenticated user can be signed in with their Windows identity.
            if (context.User.Identity.IsAuthenticated)
            {
                var provider = (DomainMembershipProvider)Membership.Provider;

                try
                {
                    //assume the user has already authenticated in windows/IIS before hitting this page
                    WindowsIdentity windowsIdentity = context.Request.LogonUserIdentity;

                    if (windowsIdentity != null)
                    {
                        String userName = provider.GetUserName(windowsIdentity.Name);

                        if (userName != null)
                        {
                            SetAuthCookie(userName, false, "AuthType=Windows");
                            return true;
                        }
                    }
                }

                //authentication exception
                catch
                {
                }
            }

            //NOT validated
            return false;
        }

        /// <summary>
        /// Handles password sign-in. The token from GetToken is parsed as XML and combined with the
        /// typed password by CreateSecureCredentials, and Membership.ValidateUser checks that
        /// derived string, not the plain password. A null token or malformed XML yields false.
        /// </summary>
        public static bool ValidateUser(string userName, string password, bool rememberMe)
        {
            var provider = (DomainMembershipProvider)Membership.Provider;

            try
            {
                //Get the token
                string xmlToken = provider.GetToken(userName);
                
                if (xmlToken != null)
                {
                    var element = XElement.Parse(xmlToken);

                    //Hash the provided credentials
                    string securePassword = SecurePassword.CreateSecureCredentials(element, password);

                    //Use the userName and the hashed credentials to Validate
                    if (Membership.ValidateUser(userName, securePassword))
                    {
                        SetAuthCookie(userName, rememberMe, "AuthType=Forms");
                        return true;
                    }
                }
            }

            //authentication exception
            catch
            {
            }

            //NOT validated
            return false;
        }

        public static bool ValidateUser(String fingerPrint, bool rememberMe, ref String userName)
        {
            return ValidateUser(fingerPrint, rememberMe, 0, ref userName);
        }

        /// <summary>
        /// Matches a base64 fingerprint sample against stored templates. A positive userID makes
        /// that user's row the first one tried. If it does not match, has no row, or userID is 0,
        /// every row is scanned in table order and the first match wins, which may be any user. On
        /// success the row's Email becomes the signed-in name and userName; otherwise userName is
        /// left unchanged.
        /// </summary>
        public static bool ValidateUser(String fingerPrint, bool rememberMe, Int64 userID, ref String userName)
        {
            bool userIsIdentified = false;
            // 2147483647 / 100000 gives 21474 by integer division, the threshold passed to every
            // Comparison.Identify call.
            Int32 defaultThreshold = DPFJ_PROBABILITY_ONE / 100000;

            var provider = (DomainMembershipProvider)Membership.Provider;

            try
            {
                byte[] sampleBytes = Convert.FromBase64String(fingerPrint);

                Fmd inputFmd = new Fmd(sampleBytes, InputFmdFormat, "1.0.0");

                using (DataTable dataTable = provider.GetUserFingerprintTemplates())
                {
                    if (dataTable.Rows.Count > 0)
                    {
                        // Get the row for the user and match against its fingerprint template
                        if (userID > 0)
                        {
                            // Field<Int64> throws unless the UserID column holds Int64 values, and
                            // FirstOrDefault keeps the first row with this ID.
                            var dataRowForUser = dataTable.AsEnumerable().Where(a => a.Field<Int64>("UserID") == userID).FirstOrDefault();
                            if (dataRowForUser != null)
                            {
                                var storedTemplate = new Fmd[] { new Fmd((byte[])dataRowForUser.Field<dynamic>("FingerprintTemplate"), StoredFmdFormat, "1.0.0") };
                                var identifyResult = Comparison.Identify(inputFmd, 0, storedTemplate, defaultThreshold, 2);

                                if (identifyResult.ResultCode == Constants.ResultCode.DP_SUCCESS)
                                {
                                    // Each call compares against a one-template gallery, so
                                    // exactly one returned index means that row's template matched
                                    // the sample.
                                    if (identifyResult.Indexes.Length == 1)
                                    {
                                        //User Found
                                        SetAuthCookie(dataRowForUser.Field<String>("Email"), rememberMe, "AuthType=Forms");
                                        userName = dataRowForUser.Field<String>("Email");
                                        userIsIdentified = true;
                                    }
                                }
                            }
                        }

                        if (!userIsIdentified)
                        {
                            foreach (DataRow dataRow in dataTable.Rows)
                            {
                                //Perform Match Test with stored fingerprint
                                var storedTemplate = new Fmd[] { new Fmd((byte[])dataRow.Field<dynamic>("FingerprintTemplate"), StoredFmdFormat, "1.0.0") };
                                var identifyResult = Comparison.Identify(inputFmd, 0, storedTemplate, defaultThreshold, 2);

                                if (identifyResult.ResultCode == Constants.ResultCode.DP_SUCCESS)
                                {
                                    if (identifyResult.Indexes.Length == 1)
                                    {
                                        //User Found
                                        SetAuthCookie(dataRow.Field<String>("Email"), rememberMe, "AuthType=Forms");
                                        userName = dataRow.Field<String>("Email");
                                        userIsIdentified = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            //authentication exception
            catch (Exception)
            {
            }

            return userIsIdentified;
        }

        public static String GetResetQuestion(string userName)
        {
            var provider = (DomainMembershipProvider)Membership.Provider;
            return provider.GetPasswordQuestion(userName);
        }

        /// <summary>
        /// Resets the password only when the supplied question equals the text of the user's reset
        /// token. The answer is then hashed with that token, and the result is handed to the
        /// provider's ResetPassword. Returns false for a missing token, a mismatched question or
        /// any exception.
        /// </summary>
        public static bool ResetPassword(string userName, string question, string answer)
        {
            var provider = (DomainMembershipProvider)Membership.Provider;

            try
            {
                //Get the secure reset token
                string securePasswordToken = provider.GetResetToken(userName);

                if (securePasswordToken != null)
                {
                    var element = XElement.Parse(securePasswordToken);

                    // element.Value joins all text inside the token. == compares ordinally, so
                    // "Pet name?" does not match "pet name?".
                    if (element.Value == question)
                    {
                        //Hash the provided credentials
                        string securePassword = SecurePassword.CreateSecureCredentials(element, answer);

                        //Update the password
                        provider.ResetPassword(userName, securePassword);

                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }

            //Account Validation Exception
            catch
            {
            }


            //Account Validation Failed
            return false;
        }
    }
}
