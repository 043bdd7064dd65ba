using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Qubevu.Autoupdate;
using UpdateServerStandIn;
using Xunit;

namespace iDimensionDesktopWedge.Tests
{
    public class DialogTests
    {
        private static T Control<T>(Form form, string name) where T : Control
        {
            return Helpers.Get<T>(form, name);
        }

        private static string MessageText(RunningProgram program, Form message)
        {
            return program.Ui(() => Helpers.Get<string>(message, "msgbox_text"));
        }

        private static void Answer(RunningProgram program, Form message, string button)
        {
            var buttons = program.Ui(() => Helpers.Get<Button[]>(message, "buttons"));
            program.Ui(() => buttons.First(b => b != null && b.Text == button).PerformClick());
        }

        [Fact]
        public void OutputPatternDialogInsertsTokensAtTheCaretAndWarnsOfItsOwnHotkey()
        {
            using (var program = new RunningProgram())
            {
                var mapping = new HotkeyMapping("m", "F12", "AB");
                var result = DialogResult.None;
                program.Form.BeginInvoke((Action)(() => result = new CommandSettingForm(mapping).ShowDialog()));
                var form = program.OpenForm("CommandSettingForm");
                program.Ui(() =>
                {
                    var text = Control<TextBox>(form, "txtCommand");
                    text.SelectionStart = 1;
                    Control<Button>(form, "btnTabToken").PerformClick();
                    Assert.Equal(6, text.SelectionStart);
                    Control<Button>(form, "btnF12Token").PerformClick();
                });
                Assert.Equal("A%TAB%%F12%B", program.Ui(() => Control<TextBox>(form, "txtCommand").Text));

                // OK in the warning leaves the dialog open to change the pattern.
                program.ClickLater(Control<Button>(form, "btnOK"));
                var warning = program.OpenForm("MessageBoxForm");
                Assert.StartsWith("The hotkey you have selected is contained in the output pattern", MessageText(program, warning));
                Answer(program, warning, "OK");
                Helpers.WaitUntil(() => program.Ui(() => !warning.Visible), what: "the warning to close");
                Assert.True(program.Ui(() => form.Visible));
                Assert.Equal("AB", mapping.Command);

                // Cancel in the warning keeps the binding as it is.
                program.ClickLater(Control<Button>(form, "btnOK"));
                warning = program.OpenForm("MessageBoxForm", f => f != warning);
                Answer(program, warning, "Cancel");
                Helpers.WaitUntil(() => result == DialogResult.OK, what: "the dialog to close with OK");
                Assert.Equal("A%TAB%%F12%B", mapping.Command);

                // Escape cancels and leaves the mapping as it was.
                var other = new HotkeyMapping("n", "Ctrl+F12", "X");
                program.Form.BeginInvoke((Action)(() => result = new CommandSettingForm(other).ShowDialog()));
                form = program.OpenForm("CommandSettingForm");
                program.Ui(() =>
                {
                    Control<TextBox>(form, "txtCommand").Text = "changed";
                    typeof(Form).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { Keys.Escape });
                });
                Helpers.WaitUntil(() => result == DialogResult.Cancel, what: "the dialog to close with Cancel");
                Assert.Equal("X", other.Command);
            }
        }

        [Fact]
        public void TrayMenuReachesEachActionOfTheStatusWindow()
        {
            var standInLog = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("STANDIN_LOG", standInLog);
            using (var program = new RunningProgram())
            {
                program.Ui(() => program.MenuItem("Show status window").PerformClick());
                System.Threading.Thread.Sleep(1000);
                Assert.True(program.Ui(() => program.Form.Visible && program.Form.WindowState == FormWindowState.Normal));
                program.Ui(() => Helpers.Call(program.Form, "picAlwaysOnTop_Click", null, EventArgs.Empty));
                Assert.Equal(program.Ui(() => program.Form.Location), Properties.Settings.Default.StatusWindowPinnedLocation);
                program.Ui(() => Helpers.Call(program.Form, "picAlwaysOnTop_Click", null, EventArgs.Empty));
                Assert.True(Properties.Settings.Default.StatusWindowPinnedLocation.IsEmpty);
                program.Ui(() => Helpers.Call(program.Form, "picCloseForm_Click", program.Control<PictureBox>("picCloseForm"), EventArgs.Empty));
                Assert.False(program.Ui(() => program.Form.Visible));

                program.ClickLater(program.MenuItem("Settings..."));
                var settingsForm = program.OpenForm("SettingsForm");
                program.Ui(() => settingsForm.Close());

                program.ClickLater(program.MenuItem("Updates..."));
                var updateForm = program.OpenForm("UpdateForm");
                program.Ui(() => updateForm.Close());

                program.ClickLater(program.MenuItem("About"));
                var about = program.OpenForm("AboutForm");
                var info = program.Ui(() => Control<Label>(about, "lblInfo").Text);
                Assert.Equal(string.Join(Environment.NewLine, "iDimension Desktop Wedge", "Version: 1.0.0.0", "", "Renriren", "Copyright © Renriren 2026", ""), info);
                program.Ui(() => about.Close());
            }
            using (var program = new RunningProgram())
            {
                var url = "http://127.0.0.1:" + program.Device.Port + "/";
                var openDataFolder = "explorer.exe " + program.Text("lblDataLocation");
                program.Ui(() => program.MenuItem("Open device web page").PerformClick());
                program.Ui(() => program.MenuItem("Open operator display").PerformClick());
                program.Ui(() => program.MenuItem("Open log file").PerformClick());
                program.Ui(() => program.MenuItem("Open data folder").PerformClick());
                program.Ui(() => Helpers.Call(program.Control<LinkLabel>("lblDataLocation"), "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null)));
                Helpers.WaitUntil(() => File.ReadAllLines(standInLog).Length == 5, what: "the browser and explorer stand-ins");
                Assert.Equal(new[]
                {
                    "chrome.exe " + url,
                    "chrome.exe " + url + "operatordisplay",
                    "explorer.exe " + Program.LogFile,
                    openDataFolder,
                    openDataFolder
                }.OrderBy(l => l), File.ReadAllLines(standInLog).OrderBy(l => l));

                program.Ui(() => program.MenuItem("Restart device").PerformClick());
                Assert.Equal("REBOOT", program.Device.LastRestartMode);
            }
            Environment.SetEnvironmentVariable("STANDIN_LOG", null);
        }

        [Fact]
        public void UpdatesDialogChecksDownloadsAndInstallsTheNewVersion()
        {
            var server = new UpdateServer { Version = "1.0.0.0" };
            var port = Helpers.FreePort();
            server.Start(port);
            var installerLog = Path.Combine(Path.GetTempPath(), "installer-standin.log");
            File.Delete(installerLog);
            using (var program = new RunningProgram(s =>
            {
                s.CheckForLatestVersionUrl = "http://127.0.0.1:" + port + "/version";
                s.DownloadNewInstallerUrl = "http://127.0.0.1:" + port + "/iDimensionSetup.exe";
            }))
            {
                program.ClickLater(program.MenuItem("Updates..."));
                var form = program.OpenForm("UpdateForm");
                var check = Control<Button>(form, "btnCheckForUpdates");

                program.Ui(() => check.PerformClick());
                Helpers.WaitUntil(() => program.Ui(() => Control<Label>(form, "lblDownloading").Text) == "Up to date.", what: "Up to date.");

                server.Version = "9.9.9.9";
                program.Ui(() => check.PerformClick());
                Helpers.WaitUntil(() => program.Ui(() => Control<Label>(form, "lblDownloading").Text) == "Update downloaded", what: "the download");
                Assert.Equal(100, program.Ui(() => Control<ProgressBar>(form, "prbDownloadProgress").Value));
                Assert.True(program.Ui(() => Control<Button>(form, "btnInstallUpdate").Visible));
                var downloaded = Path.Combine(Path.GetTempPath(), "iDimensionSetup.exe");
                Assert.Equal(File.ReadAllBytes(server.InstallerPath), File.ReadAllBytes(downloaded));

                // A download that fails after the check is reported like a failed check.
                program.Ui(() => AutoUpdater.Instance.Init(UpdateBehaviorOptions.Manual, "http://127.0.0.1:" + port + "/version", "http://127.0.0.1:" + port + "/missing"));
                program.Ui(() => check.PerformClick());
                Helpers.WaitUntil(() => program.Ui(() => Control<Label>(form, "lblDownloading").Text) == "An error occured...", what: "the download's error");

                server.Stop();
                program.Ui(() => check.PerformClick());
                Helpers.WaitUntil(() => program.Ui(() => Control<Label>(form, "lblDownloading").Text) == "An error occured...", what: "the error");

                program.ClickLater(Control<Button>(form, "btnInstallUpdate"));
                Helpers.WaitUntil(() => File.Exists(installerLog) && File.ReadAllText(installerLog).Contains("installer stand-in started"), what: "the installer");
                Assert.True(program.Ended.Wait(10000), "the program ends for the installer");
            }
        }
    }
}
