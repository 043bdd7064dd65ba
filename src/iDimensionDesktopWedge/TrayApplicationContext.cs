using System;
using System.Windows.Forms;
using Qubevu.Autoupdate;

namespace iDimensionDesktopWedge
{
    /// <summary>
    /// Keeps the program in the tray: the notify icon, its menu with the actions that MainForm
    /// offers, and the message loop, which ends when MainForm closes for real.
    /// </summary>
    internal class TrayApplicationContext : ApplicationContext
    {
        internal NotifyIcon notifyIcon;

        private readonly MainForm mainForm;
        private readonly Action terminate;

        public TrayApplicationContext(MainForm mainForm) : base(mainForm)
        {
            this.mainForm = mainForm;

            var menu = new ContextMenuStrip();
            menu.Items.Add("Show status window", Properties.Resources.display16, (s, e) => mainForm.RestoreForm());
            menu.Items.Add("Settings...", Properties.Resources.settingsgear15, (s, e) => mainForm.ShowSettingsForm());
            menu.Items.Add(new ToolStripSeparator());
            menu.Items.Add("Open device web page", Properties.Resources.wrench16x16, (s, e) => mainForm.ShowQubeVuManager());
            menu.Items.Add("Open operator display", Properties.Resources.display16, (s, e) => mainForm.ShowOperatorDisplay());
            menu.Items.Add("Restart device", Properties.Resources.reboot16, (s, e) => RestartDimensioner());
            menu.Items.Add(new ToolStripSeparator());
            menu.Items.Add("Open log file", Properties.Resources.openfile16, (s, e) => mainForm.OpenAppLogFile());
            menu.Items.Add("Open data folder", Properties.Resources.openfolder16, (s, e) => mainForm.OpenDataRootFolder());
            menu.Items.Add(new ToolStripSeparator());
            menu.Items.Add("Updates...", null, (s, e) => ShowUpdateForm());
            menu.Items.Add("About", Properties.Resources.iDimension_i_16, (s, e) => mainForm.RenderAbout());
            menu.Items.Add("Exit", Properties.Resources.redpower16, mainForm.tsmExit_Click);

            notifyIcon = new NotifyIcon
            {
                Icon = Properties.Resources.iDimension_i_16ico,
                Text = "iDimension",
                ContextMenuStrip = menu,
                Visible = true
            };
            notifyIcon.DoubleClick += (s, e) => mainForm.RestoreForm();

            // An installer that has been started needs the program gone, whichever window
            // started it.
            terminate = () => mainForm.tsmExit_Click(this, EventArgs.Empty);
            AutoUpdater.Instance.ApplicationNeedsToTerminate += terminate;
        }

        private void RestartDimensioner()
        {
            try
            {
                mainForm.RestartDimensioner();
            }
            catch (Exception ex)
            {
                Program.LogError(this, "Error restarting the dimensioner", ex);
                mainForm.ShowNotification(5000, "iDimension", "Unable to restart the dimensioner: " + ex.Message, ToolTipIcon.Error);
            }
        }

        // Not modal: an update that is installed from it ends the program's own message loop.
        private void ShowUpdateForm()
        {
            new UpdateForm().Show();
        }

        protected override void ExitThreadCore()
        {
            AutoUpdater.Instance.ApplicationNeedsToTerminate -= terminate;
            notifyIcon.Visible = false;
            notifyIcon.Dispose();
            base.ExitThreadCore();
        }
    }
}
