/*
 * Downloads a version's zip archive from the content delivery address picked by the app.config
 * Environment setting, extracts it over the application's own folder and, when the launch argument
 * has all four underscore-separated fields, starts the desktop executable with the first three.
 * The version comes either from an input box (no arguments) or from the lowercased first argument,
 * which is written to the Windows Application event log with its third field masked by MaskToken.
 * Any failure shows a message box and logs the exception message, plus the inner exception when
 * present, instead of propagating.
 */
using Ionic.Zip;
using Peldevio.SelbeRel.Helpers;
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace Peldevio.SelbeRel.DesktopUpdater
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Declared outside the try so the catch block can name the version in its error
            // message.
            string version = "";

            try
            {
                string parameter = "";
                System.Threading.Thread.Sleep(1000);
                // With no arguments, parameter stays empty, so parts below is one empty string and
                // the version must come from the input box; cancelling the box returns an empty
                // string, which then fails the "Version not specified" check and ends in the
                // catch.
                if (args.Length == 0)
                {
                    version = Microsoft.VisualBasic.Interaction.InputBox("Enter version number to download", "Version Download", "1.0.0.0");
                }
                else
                {
                    // Argument format TYPE_USER_TOKEN_VERSION
                    args[0] = args[0].ToLower();  // store the user inputed argument
                    parameter = args[0];
                }

                using (EventLog eventLog = new EventLog("Application"))
                {
                    eventLog.Source = "Application";
                    eventLog.WriteEntry("Legitimate Desktop Install: Update started with the following parameters: " + MaskToken(parameter), EventLogEntryType.Information, 101, 1);
                }

                string[] parts = parameter.Split('_');

                if (String.IsNullOrEmpty(version))
                {
                    if (parts.Length != 4 && parts.Length != 1)
                    {
                        MessageBox.Show("Invalid argument format.");
                        return;
                    }
                    else
                    {
                        version = parts.Length == 4 ? parts[3] : parts[0];
                    }
                }

                if (string.IsNullOrEmpty(version))
                {
                    MessageBox.Show("Version not specified");
                    throw new Exception("Version not specified");
                }

                // Clear any existing zip file
                if (File.Exists(Application.StartupPath + @"\" + version + ".zip"))
                {
                    File.Delete(Application.StartupPath + @"\" + version + ".zip");
                }

                using (var webClient = new WebClient())
                {
                    Common common = new Common();
                    common.SetApiVersion(ConfigurationManager.AppSettings["Environment"]);

                    using (EventLog eventLog = new EventLog("Application"))
                    {
                        eventLog.Source = "Application";
                        eventLog.WriteEntry("Legitimate Desktop Install: Download version : " + common.CdnUrl + version + ".zip", EventLogEntryType.Information, 101, 1);
                    }
                    // The URL is the environment's CDN base plus "<version>.zip", saved into the
                    // startup folder beside this executable.
                    webClient.DownloadFile(common.CdnUrl + version + ".zip", Application.StartupPath + @"\" + version + ".zip");
                }

                using (ZipFile zip = ZipFile.Read(Application.StartupPath + @"\" + version + ".zip"))
                {
                    // Extraction overwrites files in the running application's folder without
                    // prompting.
                    zip.ExtractAll(Application.StartupPath, ExtractExistingFileAction.OverwriteSilently);
                }

                // Clean up zip
                if (File.Exists(Application.StartupPath + @"\" + version + ".zip"))
                {
                    File.Delete(Application.StartupPath + @"\" + version + ".zip");
                }

                if (parts.Length == 4)
                {
                    string path = "Peldevio.SelbeRel.Desktop.exe";
                    string exeLoc = Path.Combine(Application.StartupPath, path);
                    // Drops the version so the desktop application receives TYPE_USER_TOKEN only.
                    string param = parts[0] + "_" + parts[1] + "_" + parts[2];
                    Process.Start(exeLoc, param);
                    using (EventLog eventLog = new EventLog("Application"))
                    {
                        eventLog.Source = "Application";
                        eventLog.WriteEntry("Legitimate Desktop: Called with the following parameters: " + MaskToken(param), EventLogEntryType.Information, 101, 1);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error downloading latest version " + version);
                using (EventLog eventLog = new EventLog("Application"))
                {
                    eventLog.Source = "Application";
                    eventLog.WriteEntry("Legitimate Desktop Install Error: " + ex.Message, EventLogEntryType.Error, 101, 1);
                    if (ex.InnerException != null)
                    {
                        eventLog.WriteEntry("Legitimate Desktop Install Error: " + ex.InnerException.ToString(), EventLogEntryType.Error, 101, 1);
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the third underscore-separated field with asterisks so the logged text hides
        /// the token, e.g. "a_b_secret_1.0" becomes "a_b_****_1.0"; null, empty or
        /// fewer-than-three-field input comes back unchanged.
        /// </summary>
        private static string MaskToken(string parameter)
        {
            if (string.IsNullOrEmpty(parameter))
            {
                return parameter;
            }

            string[] parts = parameter.Split('_');
            if (parts.Length >= 3)
            {
                parts[2] = "****";
            }
            return string.Join("_", parts);
        }
    }
}
