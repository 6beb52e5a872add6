using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using Xunit;

namespace Peldevio.Tests.Desktop
{
    // Tests that run the desktop or the updater share one display: they go one at a time.
    [CollectionDefinition("Desktop processes", DisableParallelization = true)]
    public class DesktopProcesses { }

    /// <summary>
    /// A temp copy of the built desktop with the updater beside it, both pointed at the licensing stub
    /// (stubs/licensing_service.py) started on a free loopback port with the given data; the programs run
    /// under Mono on one Xvfb display started once. Dispose kills what was started from the copy.
    /// </summary>
    public sealed class DesktopRun : IDisposable
    {
        public const string Desktop = "Peldevio.SelbeRel.Desktop.exe";
        public const string Updater = "Peldevio.SelbeRel.DesktopUpdater.exe";

        public readonly string Root = Path.Combine(Path.GetTempPath(), "peldevio-" + Guid.NewGuid().ToString("N"));
        public string Dir => Path.Combine(Root, "app");
        public string Cdn => Path.Combine(Root, "cdn");
        public string Uploads => Path.Combine(Root, "uploads");
        readonly Process stub;
        readonly List<string> requests = new List<string>();

        static readonly Lazy<string> display = new Lazy<string>(() =>
        {
            // Xvfb ends one second after the test process, however that ends.
            var xvfb = Start("sh", "-c \"Xvfb -displayfd 1 -nolisten tcp -screen 0 1024x768x24 & " +
                $"while kill -0 {Process.GetCurrentProcess().Id} 2>/dev/null; do sleep 1; done; kill $!\"");
            return ":" + xvfb.StandardOutput.ReadLine().Trim();
        });

        static readonly DirectoryInfo baseDir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
        static readonly DirectoryInfo repo = FindRepo();
        /// <summary>The desktop's build output, with the updater beside it.</summary>
        public static readonly string Bin = Path.Combine(repo.FullName, "Peldevio.SelbeRel.Desktop", "bin", baseDir.Parent.Name, baseDir.Name);

        static DirectoryInfo FindRepo()
        {
            var repo = baseDir;
            while (!File.Exists(Path.Combine(repo.FullName, "Directory.Build.props"))) repo = repo.Parent;
            return repo;
        }

        public DesktopRun(string dataJson)
        {
            var bin = Bin;
            Directory.CreateDirectory(Dir);
            Directory.CreateDirectory(Cdn);
            foreach (var file in Directory.GetFiles(bin)) File.Copy(file, Path.Combine(Dir, Path.GetFileName(file)));
            File.WriteAllText(Path.Combine(Root, "data.json"), dataJson);

            stub = Start("python3", $"\"{Path.Combine(repo.FullName, "stubs", "licensing_service.py")}\" --port 0 " +
                $"--data \"{Path.Combine(Root, "data.json")}\" --cdn \"{Cdn}\" --uploads \"{Uploads}\"");
            var line = stub.StandardOutput.ReadLine();
            var baseUrl = line.Substring(line.IndexOf("http"));
            stub.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (requests) requests.Add(e.Data); };
            stub.BeginErrorReadLine();
            foreach (var config in Directory.GetFiles(Dir, "*.exe.config"))
                File.WriteAllText(config, File.ReadAllText(config).Replace("http://127.0.0.1:8790/", baseUrl));
        }

        static Process Start(string file, string arguments)
        {
            return Process.Start(new ProcessStartInfo(file, arguments)
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
        }

        /// <summary>Puts VERSION.zip with the named files (their content is their name) on the CDN.</summary>
        public void AddVersionZip(string version, params string[] files)
        {
            using (var zip = ZipFile.Open(Path.Combine(Cdn, version + ".zip"), ZipArchiveMode.Create))
                foreach (var name in files)
                    using (var writer = new StreamWriter(zip.CreateEntry(name).Open())) writer.Write(name);
        }

        /// <summary>Runs a program of the copy under Mono, the way its users start it.</summary>
        public Process Run(string exe, string argument)
        {
            var info = new ProcessStartInfo("mono", $"\"{Path.Combine(Dir, exe)}\"" + (argument == null ? "" : $" \"{argument}\""))
            { UseShellExecute = false, WorkingDirectory = Dir };
            info.EnvironmentVariables["DISPLAY"] = display.Value;
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            return Process.Start(info);
        }

        public static bool WaitFor(Func<bool> condition, int seconds = 40)
        {
            for (var end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; Thread.Sleep(200))
                if (condition()) return true;
            return condition();
        }

        /// <summary>Whether the stub's request log has a line containing the text, e.g. "GET /ClientSetup/2.0.zip".</summary>
        public bool Requested(string text)
        {
            lock (requests) return requests.Any(r => r.Contains(text));
        }

        /// <summary>Whether a window or control with this text is on the display (a message box's "OK").</summary>
        public bool WindowUp(string text)
        {
            var xwininfo = Start("xwininfo", $"-display {display.Value} -root -tree");
            var tree = xwininfo.StandardOutput.ReadToEnd();
            xwininfo.WaitForExit();
            return tree.Contains("\"" + text + "\"");
        }

        /// <summary>Command lines (arguments joined by spaces) of the running processes started from the copy.</summary>
        public Dictionary<int, string> Processes()
        {
            var found = new Dictionary<int, string>();
            foreach (var proc in Directory.GetDirectories("/proc"))
            {
                try
                {
                    var cmdline = File.ReadAllText(Path.Combine(proc, "cmdline")).Replace('\0', ' ').Trim();
                    if (cmdline.Contains(Dir)) found[int.Parse(Path.GetFileName(proc))] = cmdline;
                }
                catch (Exception) { }
            }
            return found;
        }

        public void Dispose()
        {
            foreach (var pid in Processes().Keys.Append(stub.Id))
            {
                try { var p = Process.GetProcessById(pid); p.Kill(); p.WaitForExit(5000); } catch (Exception) { }
            }
            try { Directory.Delete(Root, true); } catch (Exception) { }
        }
    }
}
