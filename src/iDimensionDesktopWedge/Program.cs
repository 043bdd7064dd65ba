using System;
using System.IO;
using System.Windows.Forms;
using log4net;
using Microsoft.Win32;

namespace iDimensionDesktopWedge
{
    static class Program
    {
        private const string RUN_AT_STARTUP_KEY = @"Software\Microsoft\Windows\CurrentVersion\Run";

        private static readonly ILog log = LogManager.GetLogger(typeof(Program));

        internal static TrayApplicationContext applicationContext;

        /// <summary>
        /// The log file, beside the data folder: Documents\CompanyName\ProductName\logs.
        /// </summary>
        internal static string LogFile
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                    Application.CompanyName, Application.ProductName, "logs", "iDimensionDesktopWedge.log");
            }
        }

        [STAThread]
        static void Main()
        {
            ConfigureLogging();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            var mainForm = new MainForm();
            applicationContext = new TrayApplicationContext(mainForm);
            mainForm.Init();
            LogInfoMessage(null, "Started " + Application.ProductName + " " + Application.ProductVersion);
            Application.Run(applicationContext);
        }

        internal static void ConfigureLogging()
        {
            GlobalContext.Properties["LogFile"] = LogFile;
            log4net.Config.XmlConfigurator.Configure(LogManager.GetRepository(typeof(Program).Assembly),
                new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log4net.config")));
        }

        internal static void LogInfoMessage(object sender, string message)
        {
            log.Info(SenderName(sender) + message);
        }

        internal static void LogError(object sender, string message, Exception exception)
        {
            log.Error(SenderName(sender) + message, exception);
        }

        private static string SenderName(object sender)
        {
            return sender == null ? "" : sender.GetType().Name + ": ";
        }

        /// <summary>
        /// Adds or removes the program's entry under the current user's Run key.
        /// </summary>
        internal static void SetRunAtStartup(bool runAtStartup)
        {
            using (var runKey = Registry.CurrentUser.CreateSubKey(RUN_AT_STARTUP_KEY))
            {
                if (runAtStartup)
                {
                    runKey.SetValue(Application.ProductName, "\"" + Application.ExecutablePath + "\"");
                }
                else
                {
                    runKey.DeleteValue(Application.ProductName, false);
                }
            }
        }
    }
}
