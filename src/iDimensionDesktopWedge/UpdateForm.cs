/*
 * Lets the user choose how updates are handled and run an update check, download and install from
 * a dialog. The choice is kept in two places: the saved setting and the shared AutoUpdater. On
 * load, the saved setting selects a radio button, and then the form subscribes to AutoUpdater
 * events. Progress events drive the download bar and label. NewVersionAvailableToInstall records
 * the file path that the install button later uses. Choosing Prompt starts a check at once,
 * through the same handler as the check button.
 */
using System;
using System.Windows.Forms;
using iDimensionDesktopWedge.Properties;
using Qubevu.Autoupdate;

namespace iDimensionDesktopWedge
{
    public partial class UpdateForm : Form
    {
        /// <summary>
        /// Path of a downloaded update, set by NewVersionAvailableToInstall and cleared by
        /// ResetProgressBar; install acts only when it is not blank.
        /// </summary>
        private string destinationFilePath;

        public UpdateForm()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The option handlers already save their own change; this save persists the settings
            // again before closing.
            Settings.Default.Save();

            Close();
        }

        private async void btnCheckForUpdates_Click(object sender, EventArgs e)
        {
            // Stays false if the check throws, but the catch block returns before it is read.
            var checkResult = false;

            lblDownloading.Text = "Checking...";
            lblDownloading.Visible = true;
            prbCheckingProgress.Visible = true;

            try
            {
                // Everything before this await runs synchronously, even when
                // optPrompt_CheckedChanged calls the handler during load.
                checkResult = await AutoUpdater.Instance.CheckForUpdate();

            }
            catch (Exception ex)
            {
                var exception = ex;
                // An AggregateException inner exception is flattened, and each of its exceptions
                // is logged with its whole InnerException chain, skipping empty messages. Any
                // other exception is logged along with every exception in its own chain.
                if (exception.InnerException is AggregateException)
                {
                    var aggEx = (AggregateException)exception.InnerException;
                    foreach (var iEx in aggEx.Flatten().InnerExceptions)
                    {
                        var xEx = iEx;
                        while (xEx != null)
                        {
                            if (!string.IsNullOrEmpty(xEx.Message))
                            {
                                log4net.LogManager.GetLogger(typeof(Program)).Error(xEx.Message + Environment.NewLine + xEx.StackTrace);
                            }
                            xEx = xEx.InnerException;
                        }
                    }
                }
                else
                {
                    do
                    {
                        log4net.LogManager.GetLogger(typeof(Program)).Error(exception.Message + Environment.NewLine + exception.StackTrace);
                        exception = exception.InnerException;
                    } while (exception != null);
                }

                // The form may have been closed while awaiting, and updating its disposed controls
                // would throw.
                if (IsDisposed)
                {
                    return;
                }
                lblDownloading.Text = "An error occured...";
                prbCheckingProgress.Visible = false;
                return;
            }

            // The same holds when the check succeeds.
            if (IsDisposed)
            {
                return;
            }
            prbCheckingProgress.Visible = false;
            if (checkResult)
            {
                lblDownloading.Text = "Update available";
                try
                {
                    // Progress arrives through DownloadProgressChanged, which is subscribed on
                    // load. Cancellation is reported apart from other failures.
                    await AutoUpdater.Instance.DownloadUpdate();
                }
                catch (System.Threading.Tasks.TaskCanceledException)
                {
                    // Cancellation is shown to the user rather than logged, and the label keeps
                    // "Update available".
                    MessageBox.Show("Update download has been interrupted. Please try again.");
                }
                catch (Exception ex)
                {
                    log4net.LogManager.GetLogger(typeof(Program)).Error(ex.Message + Environment.NewLine + ex.StackTrace);
                    // The download is awaited as well, so the form may have closed by the time it
                    // fails.
                    if (!IsDisposed)
                    {
                        lblDownloading.Text = "An error occured...";
                    }
                }

            }
            else
            {
                lblDownloading.Text = "Up to date.";
            }
        }

        /// <summary>
        /// Called each time an option becomes checked, so progress shown for one mode does not
        /// carry over to another.
        /// </summary>
        private void ResetProgressBar()
        {
            prbDownloadProgress.Visible = false;
            lblDownloading.Visible = false;
            prbDownloadProgress.Value = 0;
            destinationFilePath = string.Empty;
            btnInstallUpdate.Visible = false;
        }

        private void UpdateForm_Load(object sender, EventArgs e)
        {
            // The setting holds the integer value of UpdateBehaviorOptions; a value matching none
            // leaves every button unchecked. Setting Checked here raises that button's
            // CheckedChanged handler, which saves the setting again and, for Prompt, starts a
            // check.
            if (Settings.Default.CheckForAutoUpdates == (int)UpdateBehaviorOptions.Manual)
            {
                optManual.Checked = true;
            }
            else if (Settings.Default.CheckForAutoUpdates == (int)UpdateBehaviorOptions.Prompt)
            {
                optPrompt.Checked = true;
            }
            else if (Settings.Default.CheckForAutoUpdates == (int)UpdateBehaviorOptions.Automatic)
            {
                optAutomatic.Checked = true;
            }

            // These run after any Prompt check above has reached its first await.
            AutoUpdater.Instance.DownloadProgressChanged += AutoUpdate_DownloadProgressChanged;
            AutoUpdater.Instance.ApplicationNeedsToTerminate += Instance_ApplicationNeedsToTerminate;

            AutoUpdater.Instance.NewVersionAvailableToInstall += Instance_NewVersionAvailableToInstall;
        }

        void Instance_NewVersionAvailableToInstall(string destinationFilePath)
        {
            btnInstallUpdate.Visible = true;
            this.destinationFilePath = destinationFilePath;
        }

        /// <summary>
        /// The updater asks the whole application to exit, not just this dialog.
        /// </summary>
        void Instance_ApplicationNeedsToTerminate()
        {
            Application.Exit();
        }

        /// <summary>
        /// Reports without a percentage are ignored. The cast truncates, so 99.7 becomes 99, and
        /// the Update downloaded branch needs a full 100. The bar and label appear only once the
        /// truncated percentage is above 0. The label is rewritten only when it differs, so
        /// repeated reports below 100 leave it alone.
        /// </summary>
        void AutoUpdate_DownloadProgressChanged(string destinationFilePath, long? totalFileSize, long totalBytesDownloaded, double? progressPercentage)
        {
            if (progressPercentage != null)
            {
                if (!prbDownloadProgress.Visible && (int)progressPercentage.Value > 0)
                {
                    prbDownloadProgress.Visible = true;
                    lblDownloading.Visible = true;
                }
                prbDownloadProgress.Value = (int)progressPercentage.Value;
                if (prbDownloadProgress.Value == 100)
                {
                    lblDownloading.Text = "Update downloaded";
                    btnInstallUpdate.Visible = true;
                }
                else if(lblDownloading.Text != "Downloading update...")
                {
                    lblDownloading.Text = "Downloading update...";
                    btnInstallUpdate.Visible = false;
                }
            }
        }

        private void optManual_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for the button being unchecked too; only the newly checked one
            // acts.
            if (((RadioButton)sender).Checked)
            {
                ResetProgressBar();
                ((RadioButton)sender).Checked = true;
                Settings.Default.CheckForAutoUpdates = (int)UpdateBehaviorOptions.Manual;
                Settings.Default.Save();
                AutoUpdater.Instance.CheckForAutoUpdatesBehavior = UpdateBehaviorOptions.Manual;
            }
        }

        private void optPrompt_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                ResetProgressBar();
                ((RadioButton)sender).Checked = true;
                Settings.Default.CheckForAutoUpdates = (int)UpdateBehaviorOptions.Prompt;
                Settings.Default.Save();
                AutoUpdater.Instance.CheckForAutoUpdatesBehavior = UpdateBehaviorOptions.Prompt;
                // Prompt mode checks immediately; null sender and args are fine because the check
                // handler does not read them.
                btnCheckForUpdates_Click(null, null);
            }
        }

        private void optAutomatic_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                ResetProgressBar();
                ((RadioButton)sender).Checked = true;
                Settings.Default.CheckForAutoUpdates = (int)UpdateBehaviorOptions.Automatic;
                Settings.Default.Save();
                AutoUpdater.Instance.CheckForAutoUpdatesBehavior = UpdateBehaviorOptions.Automatic;
            }
        }

        private void btnInstallUpdate_Click(object sender, EventArgs e)
        {
            // A blank path, for example after ResetProgressBar, makes the click do nothing.
            if (!string.IsNullOrWhiteSpace(destinationFilePath))
            {
                AutoUpdater.Instance.InstallUpdate(destinationFilePath);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without the OK button's save, but each option change has already been saved
            // by its handler.
            Close();
        }
    }
}
