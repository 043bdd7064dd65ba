using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace iDimensionDesktopWedge.Tests
{
    public class SettingsTests
    {
        private const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";

        private static object RunEntry()
        {
            using (var key = Registry.CurrentUser.CreateSubKey(RunKey))
                return key.GetValue("iDimension Desktop Wedge");
        }

        private static Form OpenSettings(RunningProgram program)
        {
            program.Form.BeginInvoke((Action)program.Form.ShowSettingsForm);
            return program.OpenForm("SettingsForm");
        }

        private static T Control<T>(Form form, string name) where T : Control
        {
            return Helpers.Get<T>(form, name);
        }

        [Fact]
        public void OkSavesAndReappliesTheSettingsAndTheyOutliveARestart()
        {
            var newDevice = Helpers.StartDevice();
            try
            {
                using (var program = new RunningProgram())
                {
                    program.WaitForText("lblHost", t => t.Contains(" - Running | "), "the connection");
                    var settingsForm = OpenSettings(program);
                    program.Ui(() =>
                    {
                        Control<TextBox>(settingsForm, "txtHost").Text = "127.0.0.1:" + newDevice.Port;
                        Control<Button>(settingsForm, "btnAddHotkey").PerformClick();
                        Control<TextBox>(settingsForm, "txtHotkeyName").Text = "Volume";
                        Helpers.Call(settingsForm, "txtHotkey_KeyDown", null, new KeyEventArgs(Keys.Control | Keys.Alt | Keys.F11));
                        Control<Button>(settingsForm, "btnAddColumn").PerformClick();
                        Control<TextBox>(settingsForm, "txtColumnName").Text = "VOLUME";
                        Control<TextBox>(settingsForm, "txtColumnPattern").Text = "%VOLUME%";
                        Control<CheckBox>(settingsForm, "chkRunAtStartup").Checked = true;
                    });

                    // The output pattern is edited through CommandSettingForm.
                    program.ClickLater(Control<Button>(settingsForm, "btnEditOutput"));
                    var commandForm = program.OpenForm("CommandSettingForm");
                    program.Ui(() =>
                    {
                        Control<Button>(commandForm, "btnVolumeToken").PerformClick();
                        Control<Button>(commandForm, "btnEnterToken").PerformClick();
                        Control<Button>(commandForm, "btnOK").PerformClick();
                    });
                    Helpers.WaitUntil(() => program.Ui(() => Control<ListView>(settingsForm, "lvHotkeys").Items[1].SubItems[2].Text) == "%VOLUME%%ENTER%", what: "the new output pattern");

                    program.Ui(() => Control<Button>(settingsForm, "btnOK").PerformClick());
                    Helpers.WaitUntil(() => program.Log().Contains("Activated hotkeys: [Ctrl+Shift+D], [Ctrl+Alt+F11]"), what: "the new hotkey");
                    Helpers.WaitUntil(() => program.Ui(() => program.Form.qvMonitor.BaseUri.Port) == newDevice.Port, what: "the monitor to move");
                    program.WaitForText("lblHost", t => t.EndsWith("127.0.0.1:" + newDevice.Port) && t.Contains(" - Running | "), "the new host");
                    Helpers.WaitUntil(() => "\"" + Application.ExecutablePath + "\"" == (string)RunEntry(), what: "the Run entry");
                }

                using (var program = new RunningProgram(device: newDevice, keepSettings: true))
                {
                    Helpers.WaitUntil(() => program.Log().Contains("Start monitoring 127.0.0.1:" + newDevice.Port), what: "the saved host");
                    var mapping = program.Ui(() => program.Form.MyHotkeys.Last());
                    Assert.Equal(new[] { "Volume", "Ctrl+Alt+F11", "%VOLUME%%ENTER%" }, new[] { mapping.Name, mapping.Hotkey, mapping.Command });
                    var column = program.Ui(() => program.Form.MyDataRowColumns.Last());
                    Assert.Equal(new[] { "VOLUME", "%VOLUME%" }, new[] { column.Name, column.Pattern });

                    var settingsForm = OpenSettings(program);
                    program.Ui(() =>
                    {
                        Control<CheckBox>(settingsForm, "chkRunAtStartup").Checked = false;
                        Control<Button>(settingsForm, "btnOK").PerformClick();
                    });
                    Helpers.WaitUntil(() => RunEntry() == null, what: "the Run entry to go");
                }
            }
            finally
            {
                newDevice.Stop();
            }
        }

        [Fact]
        public void AHostChangedWithoutAUserConfigIsPolledAndKeptWithTheOtherSettings()
        {
            // Mono keeps user.config where its own settings provider says, once a setting has been read.
            Assert.NotNull(Properties.Settings.Default.DimensionerHost);
            var provider = typeof(LocalFileSettingsProvider).Assembly.GetType("System.Configuration.CustomizableFileSettingsProvider");
            File.Delete((string)provider.GetProperty("UserLocalFullPath", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));
            Properties.Settings.Default.Reload();
            using (var program = new RunningProgram(keepSettings: true))
            {
                var settingsForm = OpenSettings(program);
                program.Ui(() =>
                {
                    Control<TextBox>(settingsForm, "txtHost").Text = "127.0.0.1:" + program.Device.Port;
                    Control<Button>(settingsForm, "btnOK").PerformClick();
                });
                Helpers.WaitUntil(() => program.Ui(() => program.Form.qvMonitor.BaseUri.Port) == program.Device.Port, what: "the monitor to move");
                program.WaitForText("lblHost", t => t.Contains(" - Running | "), "the new host");

                var saved = new Properties.Settings();
                Assert.Equal(new[] { "127.0.0.1:" + program.Device.Port, "measurements.csv", "Ctrl+Shift+D", "http://127.0.0.1:8090/version" },
                    new[] { saved.DimensionerHost, saved.DataFileName, saved.HotKey, saved.CheckForLatestVersionUrl });
            }
        }

        [Fact]
        public void CancelLeavesTheSettingsAndTheListsAsTheyWere()
        {
            using (var program = new RunningProgram())
            {
                var host = Properties.Settings.Default.DimensionerHost;
                var settingsForm = OpenSettings(program);
                program.Ui(() =>
                {
                    Control<TextBox>(settingsForm, "txtHost").Text = "other-host";
                    Control<Button>(settingsForm, "btnAddHotkey").PerformClick();
                    Control<ListView>(settingsForm, "lvColumns").Items[0].Selected = true;
                    Control<Button>(settingsForm, "btnRemoveColumn").PerformClick();
                    Control<Button>(settingsForm, "btnCancel").PerformClick();
                });
                Helpers.WaitUntil(() => program.Ui(() => settingsForm.IsDisposed), what: "the dialog to close");

                Properties.Settings.Default.Reload();
                Assert.Equal(host, Properties.Settings.Default.DimensionerHost);
                Assert.Single(program.Ui(() => program.Form.MyHotkeys));
                Assert.Equal(9, program.Ui(() => program.Form.MyDataRowColumns.Count));
                Assert.Equal("127.0.0.1", program.Ui(() => program.Form.qvMonitor.BaseUri.Host));
            }
        }

        [Fact]
        public void AnEmptyHostIsRefusedWithTheMonitorsMessage()
        {
            using (var program = new RunningProgram())
            {
                var settingsForm = OpenSettings(program);
                program.Ui(() => Control<TextBox>(settingsForm, "txtHost").Text = "");
                program.ClickLater(Control<Button>(settingsForm, "btnOK"));
                var message = program.OpenForm("MessageBoxForm");
                Assert.Contains("No hostname/IP has been specified for the dimensioner.", program.Ui(() => Helpers.Get<string>(message, "msgbox_text")));
                program.Ui(() => message.Close());
                Helpers.WaitUntil(() => program.Ui(() => settingsForm.IsDisposed), what: "the dialog to close");
                Assert.Contains("Error applying settings", program.Log());
                Assert.Contains("Device: N/A - unknown | Address: unspecified", program.Text("lblHost"));
            }
        }
    }
}
