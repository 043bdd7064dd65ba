using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace Qubevu.Autoupdate
{
    /// <summary>
    /// How the program deals with new versions; the values are the ones kept in the settings.
    /// </summary>
    public enum UpdateBehaviorOptions
    {
        Manual = 0,
        Prompt = 1,
        Automatic = 2
    }

    public delegate void DownloadProgressChangedHandler(string destinationFilePath, long? totalFileSize, long totalBytesDownloaded, double? progressPercentage);

    /// <summary>
    /// Asks the update server for the newest version, downloads its installer and starts it.
    /// </summary>
    public class AutoUpdater
    {
        public static AutoUpdater Instance { get; } = new AutoUpdater();

        public event Action NewVersionAvailableToDownload;
        public event Action<string> NewVersionAvailableToInstall;
        public event DownloadProgressChangedHandler DownloadProgressChanged;
        public event Action CheckForAutoUpdatesBehaviorChanged;
        public event Action ApplicationNeedsToTerminate;

        private UpdateBehaviorOptions checkForAutoUpdatesBehavior = UpdateBehaviorOptions.Manual;
        private string checkForLatestVersionUrl;
        private string downloadNewInstallerUrl;

        private AutoUpdater()
        {
        }

        public UpdateBehaviorOptions CheckForAutoUpdatesBehavior
        {
            get { return checkForAutoUpdatesBehavior; }
            set
            {
                if (checkForAutoUpdatesBehavior == value)
                    return;
                checkForAutoUpdatesBehavior = value;
                CheckForAutoUpdatesBehaviorChanged?.Invoke();
            }
        }

        /// <summary>
        /// With Prompt or Automatic, checks at once: Prompt announces a new version, Automatic
        /// downloads it and announces it ready to install.
        /// </summary>
        public async void Init(UpdateBehaviorOptions behavior, string checkForLatestVersionUrl, string downloadNewInstallerUrl)
        {
            checkForAutoUpdatesBehavior = behavior;
            this.checkForLatestVersionUrl = checkForLatestVersionUrl;
            this.downloadNewInstallerUrl = downloadNewInstallerUrl;

            if (behavior == UpdateBehaviorOptions.Manual)
                return;
            try
            {
                if (!await CheckForUpdate())
                    return;
                if (CheckForAutoUpdatesBehavior == UpdateBehaviorOptions.Prompt)
                    NewVersionAvailableToDownload?.Invoke();
                else if (CheckForAutoUpdatesBehavior == UpdateBehaviorOptions.Automatic)
                    await DownloadUpdate();
            }
            catch (Exception ex)
            {
                log4net.LogManager.GetLogger(typeof(AutoUpdater)).Error("Automatic update check failed", ex);
            }
        }

        /// <summary>
        /// True when the server's newest version is newer than the running program's.
        /// </summary>
        public async Task<bool> CheckForUpdate()
        {
            using (var client = new HttpClient())
            {
                var latest = Version.Parse((await client.GetStringAsync(checkForLatestVersionUrl)).Trim());
                return latest > typeof(AutoUpdater).Assembly.GetName().Version;
            }
        }

        public async Task DownloadUpdate()
        {
            var fileName = Path.GetFileName(new Uri(downloadNewInstallerUrl).LocalPath);
            var destinationFilePath = Path.Combine(Path.GetTempPath(), string.IsNullOrEmpty(fileName) ? "update_installer.exe" : fileName);

            using (var client = new HttpClient())
            using (var response = await client.GetAsync(downloadNewInstallerUrl, HttpCompletionOption.ResponseHeadersRead))
            {
                response.EnsureSuccessStatusCode();
                var totalFileSize = response.Content.Headers.ContentLength;
                long totalBytesDownloaded = 0;
                var buffer = new byte[8192];

                using (var input = await response.Content.ReadAsStreamAsync())
                using (var output = File.Create(destinationFilePath))
                {
                    int read;
                    while ((read = await input.ReadAsync(buffer, 0, buffer.Length)) > 0)
                    {
                        await output.WriteAsync(buffer, 0, read);
                        totalBytesDownloaded += read;
                        double? progressPercentage = null;
                        if (totalFileSize > 0)
                            progressPercentage = totalBytesDownloaded * 100.0 / totalFileSize.Value;
                        DownloadProgressChanged?.Invoke(destinationFilePath, totalFileSize, totalBytesDownloaded, progressPercentage);
                    }
                }
            }
            NewVersionAvailableToInstall?.Invoke(destinationFilePath);
        }

        public void InstallUpdate(string destinationFilePath)
        {
            Process.Start(destinationFilePath);
            ApplicationNeedsToTerminate?.Invoke();
        }
    }
}
