using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SolveRen.Tests
{
    /// <summary>
    /// SolveRen.exe run as a user would: a child process on this display, from a folder of its own with
    /// the stand-ins beside it, a HOME of its own (its Mono registry and local application data) and
    /// http_proxy pointing at the update server stand-in, or at a closed port when none is served.
    /// </summary>
    public sealed class Launcher : IDisposable
    {
        public const string LimitedWindow = "Horik si antrenorii de viteza - VARIANTA LIMITATA";
        public static readonly string Built = AppDomain.CurrentDomain.BaseDirectory;
        public readonly string Folder, Home, Www, Proxy;
        readonly string root = Path.Combine(Path.GetTempPath(), "solveren-" + Guid.NewGuid().ToString("N"));
        Process launcher, server;

        public Launcher()
        {
            Folder = Path.Combine(root, "app");
            Home = Path.Combine(root, "home");
            Www = Path.Combine(root, "www");
            Directory.CreateDirectory(Folder);
            foreach (string file in Directory.GetFiles(Built).Where(f => !Path.GetFileName(f).StartsWith("xunit") && !Path.GetFileName(f).StartsWith("SolveRen.Tests")))
            {
                File.Copy(file, Path.Combine(Folder, Path.GetFileName(file)));
            }
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            Proxy = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
        }

        public string GameLog
        {
            get
            {
                string log = Path.Combine(Home, ".local", "share", "CalatorieVacanta_log.txt");
                return File.Exists(log) ? File.ReadAllText(log) : null;
            }
        }

        /// <summary>Serves the version file and the TW answer (null: no file) on Proxy's port.</summary>
        public void Serve(string version, string tw)
        {
            WriteServed("updates.example/VERSIONS/evaluare0", version);
            WriteServed("publisher.example/config/TW", tw);
            Directory.CreateDirectory(Path.Combine(Www, "updates.example", "uploads", "update"));
            File.Copy(Path.Combine(Built, "CalatorieVacanta.exe"), Path.Combine(Www, "updates.example", "uploads", "update", "evaluare0.exe"), true);
            server = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Built, "UpdateServer.exe") + "\" \"" + Www + "\" " + new Uri(Proxy).Port) { UseShellExecute = false, RedirectStandardOutput = true });
            server.StandardOutput.ReadLine();
        }

        public void WriteServed(string path, string content)
        {
            string file = Path.Combine(Www, path);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            if (content == null) File.Delete(file); else File.WriteAllText(file, content);
        }

        /// <summary>Writes a setting as Mono keeps the registry: HKCU\SOFTWARE\Editura OBNORIX[\product]\values.xml.</summary>
        public void Set(string name, object value, bool product = true)
        {
            string file = SettingsFile(product);
            XElement values = File.Exists(file) ? XElement.Load(file) : new XElement("values");
            values.Elements().Where(e => (string)e.Attribute("name") == name).Remove();
            values.Add(new XElement("value", new XAttribute("name", name), new XAttribute("type", value is int ? "int" : "string"), value));
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            values.Save(file);
        }

        public object Get(string name)
        {
            string file = SettingsFile(true);
            XElement value = File.Exists(file) ? XElement.Load(file).Elements().FirstOrDefault(e => (string)e.Attribute("name") == name) : null;
            if (value == null) return null;
            return (string)value.Attribute("type") == "int" ? (object)int.Parse(value.Value) : value.Value;
        }

        string SettingsFile(bool product)
        {
            return Path.Combine(Home, ".mono", "registry", "CurrentUser", "software", "editura obnorix", product ? "o calatorie distractiva spre vacanta" : "", "values.xml");
        }

        public void Start(params string[] args)
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(Folder, "SolveRen.exe") + "\" " + string.Join(" ", args)) { UseShellExecute = false };
            start.EnvironmentVariables["HOME"] = Home;
            start.EnvironmentVariables.Remove("XDG_DATA_HOME");
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            start.EnvironmentVariables["http_proxy"] = Proxy;
            launcher = Process.Start(start);
        }

        public bool Exited()
        {
            return launcher.WaitForExit(30000);
        }

        public int ExitCode { get { return launcher.ExitCode; } }

        /// <summary>Waits for a window of this title on the display; answers whether it came.</summary>
        public static bool WaitForWindow(string title, int seconds = 20)
        {
            for (DateTime end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; Thread.Sleep(200))
            {
                if (Xdotool("search --name \"^" + Regex.Escape(title) + "$\"").Trim() != "") return true;
            }
            return false;
        }

        /// <summary>Types keys (xdotool names) into the focused window, as a user at the keyboard.</summary>
        public static void Press(string keys)
        {
            Thread.Sleep(300);
            Xdotool("key --delay 100 " + keys);
        }

        public static void CloseWindow(string title)
        {
            Xdotool("search --name \"^" + Regex.Escape(title) + "$\" windowkill");
        }

        static string Xdotool(string args)
        {
            using (Process xdotool = Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                string output = xdotool.StandardOutput.ReadToEnd();
                xdotool.WaitForExit();
                return output;
            }
        }

        /// <summary>Runs this thread's message loop until the condition holds, as Program.LaunchWindow does.</summary>
        public static bool Pump(Func<bool> until, int seconds = 15)
        {
            for (DateTime end = DateTime.Now.AddSeconds(seconds); !until(); Thread.Sleep(50))
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
            }
            return true;
        }

        public void Dispose()
        {
            foreach (Process process in new[] { launcher, server })
            {
                if (process != null && !process.HasExited) process.Kill();
            }
            try { Directory.Delete(root, true); } catch (IOException) { }
        }
    }
}
