using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DeviceStandIn;
using iDimensionDesktopWedge;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace iDimensionDesktopWedge.Tests
{
    internal static class Helpers
    {
        public static readonly string StubsBin = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "stubs", "bin"));

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public static Device StartDevice()
        {
            var device = new Device();
            device.Start(FreePort());
            return device;
        }

        public static void WaitUntil(Func<bool> condition, int timeoutMilliseconds = 15000, string what = "condition")
        {
            var end = DateTime.Now.AddMilliseconds(timeoutMilliseconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("Timed out waiting for " + what);
                Thread.Sleep(50);
            }
        }

        public static T Get<T>(object target, string name)
        {
            var type = target.GetType();
            while (type != null)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (field != null)
                    return (T)field.GetValue(target);
                type = type.BaseType;
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>What the log file gained since the given length.</summary>
        public static string LogSince(long length)
        {
            using (var stream = new FileStream(Program.LogFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                stream.Seek(Math.Min(length, stream.Length), SeekOrigin.Begin);
                return new StreamReader(stream).ReadToEnd();
            }
        }

        public static long LogLength()
        {
            return File.Exists(Program.LogFile) ? new FileInfo(Program.LogFile).Length : 0;
        }
    }

    /// <summary>
    /// The one thread that runs the program and every window of the tests, one after the other:
    /// Mono's WindowsFormsSynchronizationContext stays bound to the first thread that has a window.
    /// </summary>
    internal static class UiThread
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        /// <summary>Exceptions that reached the message loop: Mono would show a modal dialog for them.</summary>
        public static readonly ConcurrentQueue<Exception> Unhandled = new ConcurrentQueue<Exception>();

        static UiThread()
        {
            Application.ThreadException += (sender, e) => Unhandled.Enqueue(e.Exception);
            var thread = new Thread(() =>
            {
                foreach (var action in work.GetConsumingEnumerable())
                {
                    try { action(); }
                    catch (Exception e) { Console.Error.WriteLine(e); }
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        public static void Post(Action action)
        {
            work.Add(action);
        }

        public static T Run<T>(Func<T> function)
        {
            var result = default(T);
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                Post(() =>
                {
                    try { result = function(); }
                    catch (Exception e) { error = e; }
                    finally { done.Set(); }
                });
                if (!done.Wait(30000))
                    throw new TimeoutException("The UI thread does not answer");
            }
            if (error != null)
                throw new TargetInvocationException(error);
            return result;
        }
    }

    /// <summary>
    /// The program started as the user starts it, Program.Main, on a thread of its own, with the
    /// settings pointed at a dimensioner stand-in.
    /// </summary>
    internal sealed class RunningProgram : IDisposable
    {
        public readonly Device Device;
        public readonly ManualResetEventSlim Ended = new ManualResetEventSlim();
        public readonly long LogStart;
        public TrayApplicationContext Context;
        public MainForm Form;
        private SynchronizationContext uiContext;
        private Exception mainError;

        private readonly bool ownDevice;

        static RunningProgram()
        {
            // The browser and Explorer stand-ins are found on PATH, as the start command puts them.
            Environment.SetEnvironmentVariable("PATH", Helpers.StubsBin + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        }

        public RunningProgram(Action<Properties.Settings> configure = null, Device device = null, bool keepSettings = false)
        {
            ownDevice = device == null;
            Device = device ?? Helpers.StartDevice();
            var settings = Properties.Settings.Default;
            if (!keepSettings)
                Configure(settings, configure);

            LogStart = Helpers.LogLength();
            Program.applicationContext = null;
            UiThread.Post(() =>
            {
                try { typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null); }
                catch (Exception e) { mainError = e; }
                finally { Ended.Set(); }
            });
            Helpers.WaitUntil(() => mainError != null ? throw new Exception("Program.Main failed", mainError)
                                    : Program.applicationContext != null && Program.applicationContext.MainForm != null
                                      && Program.applicationContext.MainForm.IsHandleCreated, what: "the program to start");
            Context = Program.applicationContext;
            Form = (MainForm)Context.MainForm;
            uiContext = Ui(() => SynchronizationContext.Current);
            // Shown, then hidden to the tray: the start has run through.
            Helpers.WaitUntil(() => Form.Created && !Ui(() => Form.Visible), what: "the window to hide to the tray");
        }

        private void Configure(Properties.Settings settings, Action<Properties.Settings> configure)
        {
            settings.HotkeyMappings = null;
            settings.DataFileValues = null;
            settings.RunAtStartup = false;
            settings.SetDimensionerDateTime = false;
            settings.HotKey = "Ctrl+Shift+D";
            settings.Command = "%LENGTH%%TAB%%WIDTH%%TAB%%HEIGHT%%TAB%%WEIGHT%%ENTER%";
            settings.DataFileName = "measurements.csv";
            settings.HotspotId = "";
            settings.StatusWindowPinnedLocation = System.Drawing.Point.Empty;
            settings.DimensionerHost = "127.0.0.1:" + Device.Port;
            settings.SaveData = false;
            settings.SaveImages = false;
            configure?.Invoke(settings);
            settings.Save();
        }

        public T Ui<T>(Func<T> function)
        {
            if (!Form.InvokeRequired)
                return function();
            var call = Form.BeginInvoke(function);
            if (!call.AsyncWaitHandle.WaitOne(20000))
                throw new TimeoutException("The program's UI thread does not answer");
            return (T)Form.EndInvoke(call);
        }

        public void Ui(Action action)
        {
            Ui(() => { action(); return 0; });
        }

        /// <summary>Waits for an open window of the given type, such as a dialog that a click opened.</summary>
        public Form OpenForm(string typeName, Func<Form, bool> condition = null)
        {
            Form found = null;
            Helpers.WaitUntil(() => (found = Ui(() => Application.OpenForms.Cast<Form>()
                .FirstOrDefault(f => f.GetType().Name == typeName && f.Visible && (condition == null || condition(f))))) != null, what: typeName);
            return found;
        }

        /// <summary>Clicks later on the UI thread, for a click that opens a modal dialog.</summary>
        public void ClickLater(ToolStripItem item)
        {
            Form.BeginInvoke((Action)item.PerformClick);
        }

        public void ClickLater(Button button)
        {
            Form.BeginInvoke((Action)button.PerformClick);
        }

        public ToolStripItem MenuItem(string text)
        {
            return Ui(() => Context.notifyIcon.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == text));
        }

        public string Log()
        {
            return Helpers.LogSince(LogStart);
        }

        public void Dispose()
        {
            if (!Ended.IsSet && !Form.IsDisposed)
            {
                // A dialog that a test has just closed unwinds its own loop first, as it has by the
                // time a user reaches the tray menu's Exit.
                Thread.Sleep(300);
                try { Form.BeginInvoke((Action)(() => Form.tsmExit_Click(this, EventArgs.Empty))); } catch { }
            }
            // After some clicks on a menu that was never shown, Mono's message loop misses the end
            // of the main window; it is ended here so that the next test gets the UI thread.
            // Each quit ends the innermost loop, so one is posted until the program's own has ended.
            for (var i = 0; i < 10 && !Ended.Wait(i == 0 ? 5000 : 500); i++)
            {
                uiContext.Post(_ => Application.ExitThread(), null);
            }
            if (ownDevice)
                Device.Stop();
            Exception unhandled;
            if (UiThread.Unhandled.TryDequeue(out unhandled))
                throw new Exception("Unhandled in the program", unhandled);
        }

        public T Control<T>(string name) where T : System.Windows.Forms.Control
        {
            return Helpers.Get<T>(Form, name);
        }

        public string Text(string controlName)
        {
            return Ui(() => Control<System.Windows.Forms.Control>(controlName).Text);
        }

        /// <summary>The texts of the balloons that the tray icon shows now.</summary>
        public string[] Balloons()
        {
            return Ui(() => Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "BalloonWindow").Select(f => f.Text).ToArray());
        }

        public void WaitForText(string controlName, Func<string, bool> condition, string what)
        {
            try
            {
                Helpers.WaitUntil(() => condition(Text(controlName)), what: what);
            }
            catch (TimeoutException)
            {
                throw new TimeoutException("Timed out waiting for " + what + "; " + controlName + " shows: " + Text(controlName));
            }
        }
    }
}
