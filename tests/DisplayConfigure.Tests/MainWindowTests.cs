/*
 * Runs the main window's menu and button handlers in a started App and checks the effect through
 * the log text, control texts, the process list or a private field. Each language pick ends the
 * App and starts a new process of the program. PickLanguage finds that process in /proc and kills
 * it, and the next Start opens a fresh App in the chosen language. Tests that need a display pass
 * its entry, 4000001=AGDS-5.30, to App. The driver test instead sets the entry in
 * USBDEVICES_DISPLAYS after choosing the driver.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using USBDevices;
using Xunit;

namespace DisplayConfigure.Tests
{
    /// <summary>The main window's own jobs: language, detailed log, About, Exit, driver choice.</summary>
    public class MainWindowTests
    {
        /// <summary>Picks a language as a user does and waits for the restarted program, which it ends.</summary>
        static void PickLanguage(App app, string item)
        {
            // The path of the program's assembly, which the restarted process carries in its
            // command line.
            string exe = typeof(FMain).Assembly.Location;
            // Processes already running the exe are listed first, so only the one started by the
            // pick counts as new and gets killed.
            int[] before = Programs(exe);
            app.Do(() => app.Get<ToolStripMenuItem>(item).PerformClick());
            // Waits for both: the old window disposed and a new process running.
            app.WaitFor(() => app.Main.IsDisposed && Programs(exe).Except(before).Any());
            foreach (int pid in Programs(exe).Except(before))
                Process.GetProcessById(pid).Kill();
        }

        /// <summary>The processes that run this exe (Mono runs it as "mono exe").</summary>
        static int[] Programs(string exe) => Directory.GetDirectories("/proc").Select(d => Path.GetFileName(d))
            .Where(d => d.All(char.IsDigit)).Where(d =>
            {
                // cmdline holds the arguments separated by NUL, so exe matches as argv[0] or as
                // the argument after mono; a process that ends or cannot be read during the scan
                // is skipped.
                try { return File.ReadAllText("/proc/" + d + "/cmdline").Split('\0').Contains(exe); }
                catch (IOException) { return false; }
                catch (UnauthorizedAccessException) { return false; }
            }).Select(int.Parse).ToArray();

        /// <summary>
        /// A new start of the program. The test thread's culture would flow (ExecutionContext) into
        /// the program's thread and into Do: without the flow the program speaks the language it
        /// applies itself.
        /// </summary>
        static App Start()
        {
            // With the flow suppressed, the App's thread starts without the test thread's culture.
            using (ExecutionContext.SuppressFlow())
                return new App();
        }

        [Fact]
        public void LanguageRestartsInEnglishThenRussian()
        {
            try
            {
                // Each pick ends the App, so every language is checked in a new Start.
                using (var app = Start())
                    PickLanguage(app, "englishToolStripMenuItem");
                using (var app = Start())
                {
                    Assert.Equal("Open", app.Do(() => app.Get<Control>("btnOPEN").Text));
                    Assert.Equal(new[] { "File", "About...", "Exit" }, app.Do(() => new[] { "tsmiMENU_FILE", "tsiABOUT", "tsiEXIT" }.Select(n => app.Get<ToolStripMenuItem>(n).Text).ToArray()));
                    PickLanguage(app, "tsmiLANG_RU");
                }
                using (var app = Start())
                    Assert.Equal("Открыть...", app.Do(() => app.Get<Control>("btnOPEN").Text));
            }
            finally
            {
                // The other tests expect the Russian texts.
                Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\TK\\DisplayConfigure", true)?.DeleteValue("Lang", false);
            }
        }

        [Fact]
        public void DetailedLogShowsTheExchange()
        {
            using (var app = new App("4000001=AGDS-5.30"))
            {
                // The fixed text of FormatWriting before its first placeholder, so it can be found
                // in the log whatever values are filled in.
                string writing = Strings.FormatWriting.Substring(0, Strings.FormatWriting.IndexOf('{'));
                // Without detailed logging that text does not appear at all.
                Assert.DoesNotContain(writing, app.Log);
                app.Do(() => app.Get<CheckEdit>("ceLOGDETAIL").Checked = true);
                // Only the log text written after this point is searched, so lines from earlier
                // steps do not count.
                int from = app.Log.Length;
                app.Click("btnREAD_ALL_Click");
                app.WaitForLog(Strings.Completed, from);
                Assert.Contains(writing, app.Log.Substring(from));

                app.Do(() => app.Get<TextEdit>("txPASS").Text = "1234");
                from = app.Log.Length;
                app.Click("btnWRITE_ALL_Click");
                app.WaitForLog(Strings.Completed, from);
                string written = app.Log.Substring(from);
                // No exception message may appear in the writing's log, matched on its fixed
                // prefix as above.
                Assert.DoesNotContain(Strings.FormatException.Substring(0, Strings.FormatException.IndexOf('{')), written);
                Assert.Contains(string.Format(Strings.FormatResponseConfirmed, 4), written);
            }
        }

        [Fact]
        public void AboutShowsTheProgram()
        {
            using (var app = new App())
            {
                string caption = null;
                // Sets how the next dialog is handled: its caption is kept and OK is pressed, so
                // the About dialog closes without a user.
                app.Answer(dialog =>
                {
                    caption = dialog.Text;
                    dialog.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                });
                app.Click("tsiABOUT_Click");
                Assert.Equal("DisplayConfigure", caption);
            }
        }

        [Fact]
        public void ExitClosesTheDisplayAndTheProgram()
        {
            using (var app = new App("4000001=AGDS-5.30"))
            {
                // The log control is taken before Exit, while the window is still open; its text
                // is read after the window is disposed.
                var log = app.Get<Control>("meLOG");
                app.Click("tsiEXIT_Click");
                app.WaitFor(() => app.Main.IsDisposed);
                // The private field device is read by reflection and must be null after Exit.
                Assert.Null(typeof(FMain).GetField("device", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(app.Main));
                Assert.Contains(Strings.Closed, log.Text);
            }
        }

        [Fact]
        public void DriverChoiceRescansThroughIt()
        {
            using (var app = new App())
            {
                // The first button of the driver radio group is the FTDI choice, as the log line
                // awaited next shows.
                app.Do(() => ((RadioButton)app.Get<RadioGroup>("rgDTYPE").Controls[0]).PerformClick());
                app.WaitForLog(string.Format(Strings.FormatUseDriver, "FTDI"));
                // The display entry is set only after the FTDI choice is logged, so the Completed
                // awaited next and the AGDS-5.30 in the log both come after that choice.
                Environment.SetEnvironmentVariable("USBDEVICES_DISPLAYS", "4000001=AGDS-5.30");
                app.WaitForLog(Strings.Completed);
                Assert.IsType<USBDeviceFTDI>(app.Get<IUSBDevice>("driver"));
                Assert.Contains("AGDS-5.30", app.Log);
            }
        }
    }
}
