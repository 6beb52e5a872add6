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
            string version = "";

            try
            {
                string parameter = "";
                System.Threading.Thread.Sleep(1000);
                if ((args.Length == 0))
                {
                    version = Microsoft.VisualBasic.Interaction.InputBox("Enter version number to download", "Version Download", "1.0.0.0");
                }
                else
                {
                    // Argument format TYPE_USERNAME_PASSWORD_VERSION
                    args[0] = args[0].ToLower();  // store the user inputed argument
                    parameter = args[0];
                }

                using (EventLog eventLog = new EventLog("Application"))
                {
                    eventLog.Source = "Application";
                    eventLog.WriteEntry("Legitimate Desktop Install: Update started with the following parameters: " + MaskPassword(parameter), EventLogEntryType.Information, 101, 1);
                }

                string text = parameter;
                string[] textArray = text.Split(Convert.ToChar("_"));

                if (String.IsNullOrEmpty(version))
                {
                    if (textArray.Length != 4 & textArray.Length != 1)
                    {
                        MessageBox.Show("Invalid argument format.");
                        return;
                    }
                    else
                    {
                        version = textArray.Length == 4 ? textArray[3] : textArray[0];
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
                    webClient.DownloadFile(common.CdnUrl + version + ".zip", Application.StartupPath + @"\" + version + ".zip");
                }

                using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(Application.StartupPath + @"\" + version + ".zip"))
                {
                    zip.ExtractAll(System.Windows.Forms.Application.StartupPath, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                }

                // Clean up zip
                if (File.Exists(Application.StartupPath + @"\" + version + ".zip"))
                {
                    File.Delete(Application.StartupPath + @"\" + version + ".zip");
                }

                if (textArray.Length == 4)
                {
                    string path = "Peldevio.SelbeRel.Desktop.exe";
                    string exeLoc = Path.Combine(Application.StartupPath, path);
                    args[0] = args[0].ToLower();  // store the user inputed argument
                    string[] newArgs = args[0].Split(Convert.ToChar("_"));
                    string param = newArgs[0] + "_" + newArgs[1] + "_" + newArgs[2];
                    System.Diagnostics.Process.Start(exeLoc, param);
                    using (EventLog eventLog = new EventLog("Application"))
                    {
                        eventLog.Source = "Application";
                        eventLog.WriteEntry("Legitimate Desktop: Called with the following parameters: " + MaskPassword(param), EventLogEntryType.Information, 101, 1);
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

        private static string MaskPassword(string parameter)
        {
            if (string.IsNullOrEmpty(parameter))
            {
                return parameter;
            }

            string[] parts = parameter.Split(Convert.ToChar("_"));
            if (parts.Length >= 3)
            {
                parts[2] = "****";
            }
            return string.Join("_", parts);
        }
    }
}
