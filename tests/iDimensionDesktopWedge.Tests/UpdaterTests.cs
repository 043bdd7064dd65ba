using System;
using System.IO;
using System.Threading;
using Qubevu.Autoupdate;
using UpdateServerStandIn;
using Xunit;

namespace iDimensionDesktopWedge.Tests
{
    public class UpdaterTests
    {
        [Fact]
        public void PromptAnnouncesANewVersionAndAutomaticDownloadsIt()
        {
            var server = new UpdateServer { Version = "9.9.9.9" };
            var port = Helpers.FreePort();
            server.Start(port);
            var versionUrl = "http://127.0.0.1:" + port + "/version";
            var installerUrl = "http://127.0.0.1:" + port + "/iDimensionSetup.exe";
            var announced = new ManualResetEventSlim();
            var ready = new ManualResetEventSlim();
            string installer = null;
            Action onDownload = announced.Set;
            Action<string> onInstall = path => { installer = path; ready.Set(); };
            AutoUpdater.Instance.NewVersionAvailableToDownload += onDownload;
            AutoUpdater.Instance.NewVersionAvailableToInstall += onInstall;
            try
            {
                AutoUpdater.Instance.Init(UpdateBehaviorOptions.Prompt, versionUrl, installerUrl);
                Assert.True(announced.Wait(10000), "Prompt announces the new version");
                Assert.False(ready.IsSet);

                AutoUpdater.Instance.Init(UpdateBehaviorOptions.Automatic, versionUrl, installerUrl);
                Assert.True(ready.Wait(10000), "Automatic downloads it");
                Assert.Equal(File.ReadAllBytes(server.InstallerPath), File.ReadAllBytes(installer));

                server.Version = "1.0.0.0";
                announced.Reset();
                AutoUpdater.Instance.Init(UpdateBehaviorOptions.Prompt, versionUrl, installerUrl);
                Assert.False(announced.Wait(1000), "the running version is not announced");
            }
            finally
            {
                AutoUpdater.Instance.NewVersionAvailableToDownload -= onDownload;
                AutoUpdater.Instance.NewVersionAvailableToInstall -= onInstall;
                AutoUpdater.Instance.Init(UpdateBehaviorOptions.Manual, versionUrl, installerUrl);
                server.Stop();
            }
        }
    }
}
