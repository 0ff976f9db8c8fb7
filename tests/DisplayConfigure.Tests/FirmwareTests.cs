using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace DisplayConfigure.Tests
{
    /// <summary>
    /// Firmware update (FwUpdater) through the main window, with the stand-ins of the update server
    /// (on loopback) and of the loader (written beside the program).
    /// </summary>
    public class FirmwareTests : IDisposable
    {
        const string Done = "Обновление микропрограммы завершено";
        static readonly string Local = Path.Combine(Path.GetDirectoryName(typeof(FMain).Assembly.Location), "Firmware", "RELEASE", "ATDM");
        static readonly byte[] Firmware = Enumerable.Range(0, 200).Select(i => (byte)(i * 7)).ToArray();

        // Each test starts with no local firmware, and leaves none to the other tests' displays.
        public FirmwareTests() => Dispose();

        public void Dispose()
        {
            if (Directory.Exists(Local)) Directory.Delete(Local, true);
        }

        /// <summary>The update server stand-in on a free loopback port, serving the files in Folder.</summary>
        sealed class Server : IDisposable
        {
            public readonly string Folder = Directory.CreateDirectory(Path.Combine(App.Root, "server" + Guid.NewGuid().ToString("N"))).FullName;
            readonly Process process;
            readonly StringBuilder output = new StringBuilder();

            public Server()
            {
                var listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                int port = ((IPEndPoint)listener.LocalEndpoint).Port;
                listener.Stop();

                // Built by the solution: stubs/FwUpdateServer/bin/<configuration>/net48 beside tests/DisplayConfigure.Tests/bin/<configuration>/net48.
                var bin = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/'));
                string exe = Path.Combine(bin.Parent.Parent.Parent.Parent.Parent.FullName, "stubs", "FwUpdateServer", "bin", bin.Parent.Name, bin.Name, "FwUpdateServer.exe");
                process = Process.Start(new ProcessStartInfo(exe, "\"" + Folder + "\" " + port) { UseShellExecute = false, RedirectStandardOutput = true });
                process.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
                process.BeginOutputReadLine();
                WaitFor("listening");

                // The program reads the tests' .config (App.config: 127.0.0.1). Mono keeps the
                // configuration it read (RefreshSection does not read it again): the port is set there.
                var any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic;
                var system = typeof(ConfigurationManager).GetField("configSystem", any).GetValue(null);
                var config = (System.Configuration.Configuration)system.GetType().GetField("cfg", any).GetValue(system);
                config.AppSettings.Settings["FwUpdatePort"].Value = port.ToString();
                Assert.Equal(port.ToString(), ConfigurationManager.AppSettings["FwUpdatePort"]);
            }

            public string Output { get { lock (output) return output.ToString(); } }

            public void WaitFor(string text)
            {
                var sw = Stopwatch.StartNew();
                while (!Output.Contains(text))
                {
                    if (sw.ElapsedMilliseconds > 30000) throw new TimeoutException("The server said: " + Output);
                    System.Threading.Thread.Sleep(50);
                }
            }

            public void Dispose()
            {
                if (!process.HasExited) process.Kill();
            }
        }

        /// <summary>Answers the next dialog: keeps its caption, does what a flash would (the display now answers this version), presses the button.</summary>
        static void Answer(App app, string button, Action<string> caption, string flashed = null) => app.Answer(dialog =>
        {
            caption(dialog.Text);
            if (flashed != null) Environment.SetEnvironmentVariable("USBDEVICES_DISPLAYS", flashed);
            dialog.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
        });

        /// <summary>A firmware file kept from an earlier download, as the program writes it.</summary>
        static void SaveLocal(App app, string version)
        {
            var header = new FirmwareHeader(Local, version, Firmware.Length, UpdatesType.STABLE_FW, 1700000000) { fwBinData = Firmware };
            Directory.CreateDirectory(Local);
            File.WriteAllBytes(Path.Combine(Local, version + ".eraw"), app.Get<FwUpdater>("fwUpdater").MakeErawFileContent(header));
        }

        [Fact]
        public void OpeningAnOlderDisplayDownloadsAndUpdates()
        {
            using (var server = new Server())
            using (var app = new App())
            {
                // The check at start finds nothing yet; then the server gets a newer firmware.
                server.WaitFor("no firmware");
                app.WaitFor(() => !App.Get<bool>(app.Get<FwUpdater>("fwUpdater"), "fwUpdateWork"));
                File.WriteAllBytes(Path.Combine(server.Folder, "ATDM-1.14.bin"), Firmware);
                string caption = null;
                Answer(app, "Yes", c => caption = c, "4120001=ATDM-01.14");
                Environment.SetEnvironmentVariable("USBDEVICES_DISPLAYS", "4120001=ATDM-01.13");
                app.WaitForLog(Done);
                Assert.Equal("Обновление микропрограммы", caption);
                byte[] saved = File.ReadAllBytes(Path.Combine(Local, "ATDM-1.14.eraw"));
                Assert.Equal(Firmware, saved.Skip(saved.Length - Firmware.Length));
                // The flashed display is opened again, with nothing more to offer.
                app.WaitForLog("ATDM-01.14", app.Log.IndexOf(Done));
            }
        }

        [Fact]
        public void UpgradeMenuKeepsLocalFilesWhenTheServerAnswersAnError()
        {
            using (var server = new Server())
            using (var app = new App())
            {
                SaveLocal(app, "ATDM-1.14");
                var before = Directory.GetFiles(Local).Select(File.ReadAllBytes).ToArray();
                Environment.SetEnvironmentVariable("USBDEVICES_DISPLAYS", "4120001=ATDM-01.14");
                app.WaitForLog(Strings.Completed);
                string caption = null;
                Answer(app, "No", c => caption = c);
                app.Click("tsMenuItem_Upgrade_Click");
                app.WaitFor(() => caption != null);
                Assert.Equal("Обновление микропрограммы на меньшую версию", caption);
                Assert.Contains("version query for ATDM: no firmware", server.Output);
                Assert.Equal(before, Directory.GetFiles(Local).Select(File.ReadAllBytes).ToArray());
            }
        }

        [Fact]
        public void SilentDisplayInRangeIsOfferedTheLoader()
        {
            using (var app = new App())
            {
                SaveLocal(app, "ATDM-1.14");
                string caption = null;
                Answer(app, "Yes", c => caption = c, "4120002=ATDM-01.14");
                Environment.SetEnvironmentVariable("USBDEVICES_DISPLAYS", "4120002=");
                app.WaitForLog(Done);
                Assert.Equal("устройство находится в режиме загрузчика.", caption);
            }
        }
    }
}
