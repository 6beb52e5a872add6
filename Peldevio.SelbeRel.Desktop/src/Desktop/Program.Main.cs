/*
 * Parses the link passed as the first argument and checks the running version against the latest
 * one from the service. It then either hands over to the updater or prints or scans for the token
 * carried in the link.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Peldevio.SelbeRel.Helpers;

namespace Peldevio.SelbeRel.Desktop
{
    static partial class Program
    {
        /// <summary>
        /// Started by a LegitimateDesktop:TYPE_USER_TOKEN link, or by the updater with type_user_token.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string link = args.Length > 0 ? args[0] : "";
            // Everything after the first colon is kept; with no colon, IndexOf gives -1 and the
            // whole argument is used. For example, "X:print_abc_tok" gives the parts print, abc
            // and tok.
            string parameter = link.Substring(link.IndexOf(':') + 1);
            string[] parts = parameter.Split('_');
            string type = parts[0].ToLower();

            // Exactly three underscore-separated parts are needed. With no argument the parameter
            // is empty, Split gives one empty part, and the link is rejected.
            if (parts.Length != 3 || (type != "print" && type != "scan"))
            {
                MessageBox.Show("Invalid link: " + link);
                return;
            }

            RegisterMyProtocol(Application.ExecutablePath);

            var apiHelper = new SelbeRelApiHelper(ConfigurationManager.AppSettings["ApiKey"], parts[1], ConfigurationManager.AppSettings["Environment"]);

            string latestVersion = apiHelper.GetLatestVersion() as string;
            if (latestVersion == null)
            {
                MessageBox.Show("Error reading the latest version: " + apiHelper.LastError);
                return;
            }

            if (!CheckVersion(new Version(latestVersion)))
            {
                // The updater gets the same parameter with the latest version appended as a fourth
                // part.
                Process.Start(Path.Combine(Application.StartupPath, "Peldevio.SelbeRel.DesktopUpdater.exe"), parameter + "_" + latestVersion);
                return;
            }

            if (type == "print")
            {
                PrintPrintout(apiHelper, parts[2]);
            }
            else
            {
                ScanDocument(apiHelper, parts[2]);
            }
        }
    }
}
