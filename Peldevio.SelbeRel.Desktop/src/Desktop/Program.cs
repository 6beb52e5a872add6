using System;
using System.Net.Http;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Diagnostics;
using Newtonsoft.Json;
using Peldevio.Bratadex.ActiveX.DocumentScanner;
using Peldevio.SelbeRel.ActiveX.Printing;
using Peldevio.Bratadex.ActiveX.DocumentScanner.EventArgs;
using System.Drawing.Printing;
using System.Reflection;

namespace Peldevio.SelbeRel.Desktop
{
    static partial class Program
    {
        /// <summary>
        /// Enable the URL Application Protocol by mapping it to this application.
        /// AKA Website-initialised / Protocol initialised
        /// </summary>
        static void RegisterMyProtocol(string myAppPath)
        {
            // If the key already exists, nothing is rewritten, so a command saved with an older
            // application path stays as it is.
            RegistryKey key = Registry.ClassesRoot.OpenSubKey("LegitimateDesktop");
            if (key == null)
            {
                key = Registry.ClassesRoot.CreateSubKey("LegitimateDesktop");
                key.SetValue(string.Empty, "URL: LegitimateDesktop Protocol");
                key.SetValue("URL Protocol", string.Empty);

                using (RegistryKey command = key.CreateSubKey(@"shell\open\command"))
                {
                    // Windows substitutes the whole link that was opened for %1, and it arrives as a
                    // command-line argument.
                    command.SetValue(string.Empty, myAppPath + " %1");
                }
            }

            key.Close();
        }

        /// <summary>
        /// Check the application version (semver) to that of the latest version
        /// Returns false if the latest version is newer than the installed one
        /// </summary>
        static bool CheckVersion(Version latestVersion)
        {
            var result = true;

            var currentAssembly = Assembly.GetExecutingAssembly();
            var fvi = FileVersionInfo.GetVersionInfo(currentAssembly.Location);
            // Throws unless ProductVersion is purely numeric, two to four parts: "1.2.3" parses,
            // "1.2.3-beta" does not.
            var currentVersion = new Version(fvi.ProductVersion);

            // Parts compare as numbers, so 1.10 is newer than 1.9, and 1.2 counts as older than
            // 1.2.0.
            if (latestVersion > currentVersion)
            {
                result = false;
            }

            return result;
        }
    }
}
