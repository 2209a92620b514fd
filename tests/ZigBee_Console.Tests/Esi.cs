using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ZigBee_Console.Tests
{
    /// <summary>
    /// The ESI device stand-in (stubs/esi) on a pty linked as /dev/ttyUSB&lt;n&gt;, and a MainScreen
    /// whose port is opened to it the way a user does.
    /// </summary>
    public sealed class Esi : IDisposable
    {
        public static readonly string Root = FindRoot();
        public readonly string Port;
        public readonly string LogPath;
        private readonly Process process;
        public MainScreen Screen;

        public Esi(params string[] args)
        {
            Ui.Init();
            LogPath = Path.Combine(Ui.DataHome, "esi-" + Guid.NewGuid().ToString("N") + ".log");
            ProcessStartInfo psi = new ProcessStartInfo("python3",
                "\"" + Path.Combine(Root, "stubs", "esi", "esi_stub.py") + "\" --port auto --log \"" + LogPath + "\" " + string.Join(" ", args));
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            process = Process.Start(psi);
            string line;
            while ((line = process.StandardOutput.ReadLine()) != null && !line.StartsWith("READY ")) { }
            if (line == null) throw new InvalidOperationException("ESI stand-in did not start");
            Port = line.Substring("READY ".Length).Trim();
        }

        private static string FindRoot([System.Runtime.CompilerServices.CallerFilePath] string source = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(source), "..", ".."));
        }

        /// <summary>Opens MainScreen in the mode and connects it to the stand-in; waits for the coordinator info.</summary>
        public MainScreen Open(string mode = "STANDARD_MODE")
        {
            Screen = new MainScreen(mode);
            Screen.Show();
            Ui.Pump(50);
            ComboBox ports = Ui.Get<ComboBox>(Screen, "comPortsDropDown");
            Ui.WaitUntil(() => { Ui.Call(Screen, "initializePortsDropDown"); return ports.Items.Contains(Port); }, 10000);
            ports.SelectedItem = Port;
            Ui.Click(Screen, "openSerialButton");
            Ui.WaitUntil(() => Received().Any(l => l.StartsWith("RX FF 06 20")), 5000);
            Ui.Pump(300);
            return Screen;
        }

        /// <summary>The frames the stand-in received, as "RX FF PH SH LEN ..." lines.</summary>
        public List<string> Received()
        {
            return Lines().Where(l => l.StartsWith("RX ")).ToList();
        }

        public List<string> Lines()
        {
            try
            {
                using (FileStream f = new FileStream(LogPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (StreamReader r = new StreamReader(f))
                    return r.ReadToEnd().Split('\n').Select(l => l.Trim()).ToList();
            }
            catch (IOException) { return new List<string>(); }
        }

        /// <summary>Waits for a received frame starting with the given hex (e.g. "FF 00 07"), among
        /// the frames after the first <paramref name="after"/>.</summary>
        public string WaitReceived(string prefix, int ms = 5000, int after = 0)
        {
            string found = null;
            Ui.WaitUntil(() => (found = Received().Skip(after).LastOrDefault(l => l.StartsWith("RX " + prefix))) != null, ms);
            return found;
        }

        public void Dispose()
        {
            if (Screen != null && !Screen.IsDisposed)
            {
                if (Ui.Get<bool>(Screen, "portOpen")) Ui.Click(Screen, "openSerialButton");
                Screen.Close();
                Screen.Dispose();
            }
            try
            {
                Process.Start("kill", "-TERM " + process.Id).WaitForExit();
                process.WaitForExit(3000);
            }
            catch (Exception) { }
        }
    }
}
