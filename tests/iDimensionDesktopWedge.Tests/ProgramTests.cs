using System;
using System.Windows.Forms;
using Xunit;

namespace iDimensionDesktopWedge.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void StartShowsTrayIconHidesWindowAndExitEndsTheProgram()
        {
            using (var program = new RunningProgram())
            {
                Assert.True(program.Ui(() => program.Context.notifyIcon.Visible && program.Context.notifyIcon.Icon != null));
                Helpers.WaitUntil(() => program.Log().Contains("Activated hotkeys: [Ctrl+Shift+D]"), what: "the hotkeys to be activated");
                Helpers.WaitUntil(() => !program.Ui(() => program.Form.Visible), what: "the window to hide to the tray");
                Helpers.WaitUntil(() => program.Log().Contains("Connected to SN-STANDIN-0001"), what: "the connection");

                var exit = program.MenuItem("Exit");
                program.Form.BeginInvoke((Action)exit.PerformClick);
                Assert.True(program.Thread.Join(10000), "Exit ends Program.Main");
                Assert.True(program.Form.IsDisposed);
            }
        }
    }
}
