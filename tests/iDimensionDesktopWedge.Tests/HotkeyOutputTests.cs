using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DeviceStandIn;
using Xunit;

namespace iDimensionDesktopWedge.Tests
{
    public class HotkeyOutputTests
    {
        private const int WM_HOTKEY = 0x0312;

        /// <summary>Posts WM_HOTKEY to the main window, as Windows does on the hotkey's press.</summary>
        private static void PressHotkey(RunningProgram program, int hotkeyId)
        {
            var xplatUI = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI");
            var msgType = typeof(Form).Assembly.GetType("System.Windows.Forms.Msg");
            var handle = program.Ui(() => program.Form.Handle);
            xplatUI.GetMethod("PostMessage", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null,
                    new[] { typeof(IntPtr), msgType, typeof(IntPtr), typeof(IntPtr) }, null)
                .Invoke(null, new object[] { handle, Enum.ToObject(msgType, WM_HOTKEY), new IntPtr(hotkeyId), IntPtr.Zero });
        }

        [DllImport("libX11.so.6")] private static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11.so.6")] private static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport("libX11.so.6")] private static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
        [DllImport("libX11.so.6")] private static extern int XChangeProperty(IntPtr display, IntPtr window, IntPtr property, IntPtr type, int format, int mode, ref IntPtr data, int count);
        [DllImport("libX11.so.6")] private static extern int XCloseDisplay(IntPtr display);

        /// <summary>
        /// Xvfb has no window manager to make the window in front the active one, as Windows
        /// does, so the test says so itself the way a window manager does (_NET_ACTIVE_WINDOW).
        /// </summary>
        private static void MarkActive(Form form)
        {
            var display = XOpenDisplay(IntPtr.Zero);
            var window = form.Handle;
            XChangeProperty(display, XDefaultRootWindow(display), XInternAtom(display, "_NET_ACTIVE_WINDOW", false), (IntPtr)33, 32, 0, ref window, 1);
            XCloseDisplay(display);
        }

        [Fact]
        public void HotkeyTypesTheExpandedPatternIntoTheFocusedTextBox()
        {
            using (var program = new RunningProgram(s => s.Command = "%LENGTH%x%WIDTH%x%HEIGHT% %DIMUNIT% %WEIGHT-KG% kg"))
            {
                program.WaitForText("lblHost", t => t.Contains(" - Running | "), "the connection");
                program.Device.Place(new Item { Length = 12.5m, Width = 8, Height = 4, DimUnit = "in", Weight = 2.5m, WeightUnit = "lb" });
                program.WaitForText("lblUserMessage", t => t == "scan complete", "the scan");

                TextBox textBox = null;
                var target = program.Ui(() =>
                {
                    var form = new Form { Text = "target" };
                    textBox = new TextBox { Dock = DockStyle.Fill };
                    form.Controls.Add(textBox);
                    form.Show();
                    form.Activate();
                    textBox.Focus();
                    MarkActive(form);
                    return form;
                });

                PressHotkey(program, 1);
                Helpers.WaitUntil(() => program.Ui(() => textBox.Text) == "12.5x8x4 in 1.13 kg", what: "the typed output");

                // A pattern that would type its own hotkey is refused.
                program.Ui(() => { program.Form.MyHotkeys[0].Hotkey = "F12"; program.Form.MyHotkeys[0].Command = "%LENGTH%%F12%"; });
                System.Threading.Thread.Sleep(200);
                PressHotkey(program, 1);
                program.WaitForText("txtActivityLog", t => t.Contains("Error: Recursive key sequence detected."), "the refusal");

                program.Device.Stop();
                System.Threading.Thread.Sleep(200);
                PressHotkey(program, 1);
                program.WaitForText("txtActivityLog", t => t.Contains("Connection error: "), "the connection error");
                Assert.Equal("12.5x8x4 in 1.13 kg", program.Ui(() => textBox.Text));
                program.Ui(() => target.Close());
            }
        }
    }
}
