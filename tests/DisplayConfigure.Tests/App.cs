using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DisplayConfigure.Tests
{
    /// <summary>
    /// Starts the program as a user does, Program.Main on an STA thread of its own, with the
    /// given simulated displays attached (stubs/USBDevices), and drives its main window.
    /// </summary>
    sealed class App : IDisposable
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "DisplayConfigure.Tests." + Process.GetCurrentProcess().Id);

        static App()
        {
            // Mono keeps HKCU in files; the language choice goes to a folder of the test run.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Root, "registry"));
        }

        readonly Thread thread;
        Exception failure;
        public FMain Main { get; }

        /// <param name="displays">USBDEVICES_DISPLAYS: "serial=version;..."; each App gets an empty store.</param>
        public App(string displays = "")
        {
            Environment.SetEnvironmentVariable("USBDEVICES_DISPLAYS", displays);
            Environment.SetEnvironmentVariable("USBDEVICES_STORE", Directory.CreateDirectory(Path.Combine(Root, Guid.NewGuid().ToString("N"))).FullName);
            // A new process starts with Program's statics at their initial values.
            foreach (var f in typeof(Program).GetFields(Any).Where(f => !f.IsInitOnly && !f.IsLiteral))
                f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
            typeof(Program).TypeInitializer?.Invoke(null, null);

            thread = new Thread(() =>
            {
                try { marshal = PostHere(); typeof(Program).GetMethod("Main", Any).Invoke(null, null); }
                catch (Exception e) { failure = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            WaitFor(() => Application.OpenForms.Count > 0 && Application.OpenForms[0].IsHandleCreated);
            Main = (FMain)Application.OpenForms[0];
            // FMain_Load names the menu items.
            WaitFor(() => Do(() => Get<ToolStripMenuItem>("tsiNEW").Text == Strings.FileNew));
            if (displays != "")
                WaitForLog(Strings.Completed);
            // The first rescan is posted from Load, and the log shows the open from inside it (log
            // runs DoEvents): wait until it has returned, when rescanCompleted starts the polling.
            WaitFor(() => Do(() => Get<System.Windows.Forms.Timer>("timerRESCAN").Enabled));
        }

        /// <summary>
        /// Mono's WindowsFormsSynchronizationContext posts the continuations of every await to one
        /// control, made on the first thread that ran a window: each App's thread takes it over,
        /// as the one UI thread of a program run has it.
        /// </summary>
        static Control PostHere()
        {
            var control = new Control();
            control.CreateControl();
            var field = typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.Static | BindingFlags.NonPublic);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WindowsFormsSynchronizationContext).TypeHandle);
            field?.SetValue(null, control);
            return control;
        }

        /// <summary>A control on the App's thread, that outlives the main window.</summary>
        Control marshal;

        static void PostQuit(Control control)
        {
            var forms = typeof(Control).Assembly;
            var msg = forms.GetType("System.Windows.Forms.Msg");
            var post = forms.GetType("System.Windows.Forms.XplatUI")?.GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null);
            post?.Invoke(null, new object[] { control.Handle, Enum.ToObject(msg, 0x12), IntPtr.Zero, IntPtr.Zero });
        }

        public T Get<T>(string name) => (T)(Main.GetType().GetField(name, Any)?.GetValue(Main)
            ?? Main.GetType().GetProperty(name, Any).GetValue(Main));

        public static T Get<T>(object owner, string name) => (T)owner.GetType().GetField(name, Any).GetValue(owner);

        public void Do(Action action) => Main.Invoke(action);

        public T Do<T>(Func<T> func) => (T)Main.Invoke(func);

        /// <summary>Runs an event handler of the main window (or of another control) on the UI thread.</summary>
        public void Click(string handler, object owner = null)
        {
            owner = owner ?? Main;
            Do(() => owner.GetType().GetMethod(handler, Any).Invoke(owner, new object[] { null, EventArgs.Empty }));
        }

        public string Log => Do(() => Get<Control>("meLOG").Text);

        public void WaitForLog(string text, int from = 0) => WaitFor(() => Log.IndexOf(text, from, StringComparison.Ordinal) >= 0);

        public void WaitFor(Func<bool> condition, int ms = 30000)
        {
            var sw = Stopwatch.StartNew();
            while (true)
            {
                if (failure != null) throw new Exception("The program failed", failure);
                try { if (condition()) return; } catch (Exception) when (sw.ElapsedMilliseconds < ms) { }
                if (sw.ElapsedMilliseconds > ms) throw new TimeoutException("Waited in vain: " + Log);
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Answers the next dialog that the program opens (a message box or a file dialog) from a
        /// timer on the UI thread, since the handler that opens it waits for it there.
        /// </summary>
        /// <param name="which">Which dialog to answer (any by default): the program may open one after another.</param>
        public void Answer(Action<Form> answer, Func<Form, bool> which = null)
        {
            Do(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != Main && f.Visible && (which == null || which(f)));
                    if (dialog == null) return;
                    timer.Dispose();
                    answer(dialog);
                };
                timer.Start();
            });
        }

        /// <summary>Types the file name into Mono's file dialog and presses its Open/Save button.</summary>
        public void AnswerFile(string path) => Answer(dialog =>
        {
            Controls(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            Controls(dialog).OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
        });

        public void AnswerCancel() => Answer(dialog => Controls(dialog).OfType<Button>().First(b => b.Text == "Cancel").PerformClick());

        /// <summary>Presses the message box's button with this caption (Yes, No, OK).</summary>
        public void AnswerMessage(string button) => Answer(dialog =>
        {
            Message = dialog.GetType().GetField("msgbox_text", Any)?.GetValue(dialog) as string;
            Controls(dialog).OfType<Button>().First(b => b.Text == button).PerformClick();
        }, dialog => Controls(dialog).OfType<Button>().Any(b => b.Text == button));

        /// <summary>The text of the last message box that AnswerMessage answered (Mono's message box).</summary>
        public string Message { get; private set; }

        static System.Collections.Generic.IEnumerable<Control> Controls(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));

        public void Dispose()
        {
            if (thread.IsAlive)
            {
                try { Do(() => Main.Close()); } catch (Exception) { }
                // Closed inside one of the program's DoEvents (log), the window is gone before
                // Mono's loop looks for it, and the quit goes to the first App's thread: the quit
                // is posted to this App's thread.
                for (int i = 0; i < 20 && !thread.Join(500); i++)
                    PostQuit(marshal);
            }
        }
    }
}
