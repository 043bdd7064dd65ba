using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Net;
using Qubevu.Autoupdate;

namespace iDimensionDesktopWedge
{
    public partial class MainForm : Form, IMessageFilter
    {
        private static readonly bool FORCE_DISABLE_AUTOUPDATE = true;

        private static readonly object logClearLock = new object();
        /// <summary>
        /// Bounded to ACTIVITY_LOG_MAX_LENGTH lines by Print.
        /// </summary>
        private Queue<string> activityLog = new Queue<string>(ACTIVITY_LOG_MAX_LENGTH);
        private const int SENDDIM_HOTKEY_ID = 1;
        private const int ACTIVITY_LOG_MAX_LENGTH = 100;
        private GlobalKeyCapture globalKeyCapture;

        internal List<DataRowColumn> MyDataRowColumns = new List<DataRowColumn>();
        internal List<HotkeyMapping> MyHotkeys = new List<HotkeyMapping>();

        private static DateTime endedSendingKeystrokes = DateTime.MinValue;
        /// <summary>
        /// Int64 so it can be used with Interlocked.CompareExchange. Both fields are static and
        /// shared by all instances.
        /// </summary>
        private static Int64 isSendingKeystrokes = 0;

        private readonly int DEAF_INTERVAL_MS = 100;

        private bool isExitForReal = false;
        private bool isSettingsFormShowing = false;

        internal QVMonitor qvMonitor;

        public CloseDelegate closeDelegate;

        private readonly string[] MATRIX_MODELS_STRINGS = { "QVH", "IDIM500" };

        private Color colorSuccess = Color.FromKnownColor(KnownColor.White);
        private Color colorUnstable = Color.FromKnownColor(KnownColor.OrangeRed);

        public bool IsVerbose
        {
            get { return false; }
        }

        private string DataRoot { get; set; }

        private static bool suppressUpdatePrompt = false;

        //Frame Size for a Form
        public static int WindowFrameSize = 2;


        /// <summary>
        /// AllSides includes the LeftLine bit, so its value is 3. The frame code compares values
        /// with == rather than testing flags.
        /// </summary>
        [Flags]
        public enum WindowFrameType
        {
            NoFrame = 0x0,
            LeftLine = 0x1,
            AllSides = LeftLine | 0x2
        }

        public static WindowFrameType WindowFrameTypeCurrent = WindowFrameType.AllSides;

        //Color of frame when window is active
        public static Color WindowFrameActiveColor = Color.FromArgb(24, 86, 159);

        //Color of frame when window is inactive
        public static Color WindowFrameInactiveColor = System.Drawing.SystemColors.ControlDark;

        //Opacity when window is inactive (1 = opaque, 0 = invisible) - only works for top level windows
        public static double InactiveWindowOpacity = 1.0f;

        //Opacity of frame (1 = opaque, 0 = invisible)
        public static double WindowFrameOpacity = 0.5f;

        private Pen activeWindowFramePen;
        private Pen inactiveWindowFramePen;
        private Point[] framePoints;
        private Boolean childControlsAreHandled = false;
        private Boolean isCurrentlyActive = false;

        // Register For All Hotkeys
        [DllImport("user32.dll")]
        public static extern bool RegisterHotKey(IntPtr hWnd, int id, int fsModifiers, int vk);

        [DllImport("user32.dll")]
        public static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        private string lastSavedCaptureId = null;

        private bool pinnedOnTop = false;

        public string DimensionerHost { get; private set; }

        public MainForm()
        {
            InitializeComponent();

            //Add this form to the message loop filter so that we
            //can control the mouse when dragging the form.
            Application.AddMessageFilter(this);
        }

        internal void Init()
        {
            try
            {
                ShowUserMessage("initializing...", "all");
                
                // Data lives under Documents\CompanyName\ProductName\data.
                var dataRoot = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                dataRoot = Path.Combine(dataRoot, Application.CompanyName, Application.ProductName);
                DataRoot = Path.Combine(dataRoot, "data");
                Program.LogInfoMessage(this, string.Format("Data Path: " + DataRoot));

                DimensionerHost = Properties.Settings.Default.DimensionerHost;
                ShowDeviceInfo(null, null, DimensionerHost);

                // Point.Empty in StatusWindowPinnedLocation means unpinned, and any other point
                // means pinned there. A window pinned exactly at (0,0) therefore reads back as
                // unpinned.
                pinnedOnTop = !Properties.Settings.Default.StatusWindowPinnedLocation.IsEmpty;
                ShowPinButton(pinnedOnTop);

                // Start is deferred until a window handle exists, because hotkey registration
                // binds to this.Handle.
                this.HandleCreated += MainForm_HandleCreated;

                qvMonitor = new QVMonitor();
                qvMonitor.StatusUpdate += QvMonitor_StatusUpdate;
                qvMonitor.ConnectionChange += QvMonitor_ConnectionChange;
            }
            catch (Exception ex)
            {
                Program.LogError(this, "Unexpected error during Init", ex);
                ShowUserMessage("application failed to start", "all");
            }
        }

        private void Start()
        {
            TryLoadMyHotkeys();
            TryRegisterMyHotkeys();
            TryLoadLocalStorageSettings();

            // Loaded before StartMonitor, so the first statuses reported are compared with the
            // persisted id rather than null.
            LoadLastSavedCaptureId(DataRoot, @".last");

            StartMonitor();
        }

        private void MainForm_HandleCreated(object sender, EventArgs e)
        {
            Start();
        }

        private void ShowDeviceInfo(string serialNumber = null, string deviceStatus = null, string host = null)
        {
            lblHost.Links[0].LinkData = host;
            lblHost.Text = "Device: "
                           + (serialNumber.Coalesce("N/A")) + " - "
                           + (deviceStatus.Coalesce("unknown"))
                           + " | Address: ";
            var lastStart = lblHost.Text.Length;
            lblHost.Text += host.Coalesce("unspecified");
            // The link covers only the host text. With no serial or status, "Device: N/A - unknown
            // | Address: " is 33 characters, so the host link starts at index 33.
            lblHost.LinkArea = new LinkArea(lastStart, (host.Coalesce()).Length);
        }

        private bool TryLoadLocalStorageSettings()
        {
            try
            {
                LoadLocalStorageSettings();

                return true;
            }
            catch (Exception ex)
            {
                Program.LogError(this, "Error loading storage settings", ex);
                return false;
            }
        }

        private void LoadLocalStorageSettings()
        {
            lblDataLocation.Text = DataRoot;

            // A new list is assigned rather than clearing the old one, so lists already handed to
            // a SettingsForm keep their previous contents.
            MyDataRowColumns = new List<DataRowColumn>();
            if (Properties.Settings.Default.DataFileValues != null)
            {
                foreach (var jsonRowColumn in Properties.Settings.Default.DataFileValues)
                {
                    // Blank entries in DataFileValues are skipped rather than parsed.
                    if (string.IsNullOrWhiteSpace(jsonRowColumn))
                        continue;

                    var rowColumn = DataRowColumn.FromJson(jsonRowColumn);
                    MyDataRowColumns.Add(rowColumn);
                }
            }

            // An empty or missing column list falls back to the default CSV columns.
            if (MyDataRowColumns.Count < 1)
            {
                MyDataRowColumns.Add(new DataRowColumn("CAPTUREID", @"%CAPTUREID%"));
                MyDataRowColumns.Add(new DataRowColumn("DATETIME", @"%DATETIME%"));
                MyDataRowColumns.Add(new DataRowColumn("BARCODE", @"%BARCODE%"));
                MyDataRowColumns.Add(new DataRowColumn("LENGTH", @"%LENGTH%"));
                MyDataRowColumns.Add(new DataRowColumn("WIDTH", @"%WIDTH%"));
                MyDataRowColumns.Add(new DataRowColumn("HEIGHT", @"%HEIGHT%"));
                MyDataRowColumns.Add(new DataRowColumn("DIMUNIT", @"%DIMUNIT%"));
                MyDataRowColumns.Add(new DataRowColumn("WEIGHT", @"%WEIGHT%"));
                MyDataRowColumns.Add(new DataRowColumn("WEIGHTUNIT", @"%WEIGHTUNIT%"));
            }
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            globalKeyCapture = new GlobalKeyCapture();
            LoadSettings();

            AutoUpdater.Instance.NewVersionAvailableToDownload += Instance_NewVersionAvailableToDownload;
            AutoUpdater.Instance.NewVersionAvailableToInstall += Instance_NewVersionAvailableToInstall;
            AutoUpdater.Instance.CheckForAutoUpdatesBehaviorChanged += Instance_CheckForAutoUpdatesBehaviorChanged;
            AutoUpdater.Instance.Init((UpdateBehaviorOptions)Properties.Settings.Default.CheckForAutoUpdates,
                Properties.Settings.Default.CheckForLatestVersionUrl, Properties.Settings.Default.DownloadNewInstallerUrl);
        }

        private void Instance_CheckForAutoUpdatesBehaviorChanged()
        {
            // A changed update behavior re-enables prompts that were suppressed earlier.
            suppressUpdatePrompt = false;
            Properties.Settings.Default.CheckForAutoUpdates = (int)AutoUpdater.Instance.CheckForAutoUpdatesBehavior;
            SaveSettings();
        }

        private async void Instance_NewVersionAvailableToDownload()
        {
            if (Properties.Settings.Default.CheckForAutoUpdates == (int)UpdateBehaviorOptions.Prompt)
            {
                if (!suppressUpdatePrompt && !isSettingsFormShowing)
                {
                    if (MessageBox.Show("iDimension software update available. Download now?",
                        "iDimension update", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        await AutoUpdater.Instance.DownloadUpdate();
                    }
                    else if (MessageBox.Show("Hide update prompts until app restart?",
                        "iDimension update", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Stays suppressed until restart, or until the update behavior setting
                        // changes.
                        suppressUpdatePrompt = true;
                    }
                }
            }
        }

        private void Instance_NewVersionAvailableToInstall(string destinationFilePath)
        {
            if(!isSettingsFormShowing)
            {
                if (Properties.Settings.Default.CheckForAutoUpdates == (int)UpdateBehaviorOptions.Prompt)
                {
                    if (!suppressUpdatePrompt)
                    {
                        if (MessageBox.Show("iDimension software update ready to install. Install now?",
                            "iDimension update", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            AutoUpdater.Instance.InstallUpdate(destinationFilePath);
                        }
                    }
                    else if (MessageBox.Show("Hide update prompts until app restart?",
                        "iDimension update", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        suppressUpdatePrompt = true;
                    }
                }
                else if (Properties.Settings.Default.CheckForAutoUpdates == (int)UpdateBehaviorOptions.Automatic)
                {
                    if (!suppressUpdatePrompt)
                    {
                        // Set while the OK/Cancel box is open, so a second install notification
                        // arriving meanwhile does not open another box. It is cleared again
                        // afterwards.
                        suppressUpdatePrompt = true;
                        if (MessageBox.Show("iDimension software will be updated.",
                        "iDimension update", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            AutoUpdater.Instance.InstallUpdate(destinationFilePath);
                        }
                        suppressUpdatePrompt = false;
                    }
                }
            }
        }

        private bool TryLoadMyHotkeys()
        {
            try
            {
                LoadMyHotkeys();
                return true;
            }
            catch (Exception ex)
            {
                Program.LogError(this, "Error loading hotkeys", ex);
                return false;
            }
        }

        public void LoadMyHotkeys()
        {
            MyHotkeys = new List<HotkeyMapping>();
            // With no stored mappings, a single mapping named "old" is built from the single
            // HotKey and Command settings.
            if (Properties.Settings.Default.HotkeyMappings == null)
            {
                var defaultHotkeyMapping = new HotkeyMapping("old", Properties.Settings.Default.HotKey, Properties.Settings.Default.Command);
                MyHotkeys.Add(defaultHotkeyMapping);
            }
            else
            {
                foreach (var jsonMapping in Properties.Settings.Default.HotkeyMappings)
                {
                    // Mappings are added in stored order, and that order fixes each one's hotkey
                    // id.
                    var hotKeyMapping = HotkeyMapping.FromJson(jsonMapping);
                    MyHotkeys.Add(hotKeyMapping);
                }
            }
        }

        private bool TryRegisterMyHotkeys()
        {
            try
            {
                RegisterMyHotkeys();
                return true;
            }
            catch (Exception ex)
            {
                Program.LogError(this, "Error registering hotkeys", ex);
                return false;
            }
        }

        public void RegisterMyHotkeys()
        {
            // Register All Hotkeys
            var sb = "";
            var delim = "";
            foreach (var i in Enumerable.Range(0, MyHotkeys.Count))
            {
                // The id must stay 1 + index, because WndProc recovers the mapping as MyHotkeys[id
                // - 1].
                if (RegisterOneHotkey(SENDDIM_HOTKEY_ID + i, MyHotkeys[i]))
                {
                    sb += delim + "[" + MyHotkeys[i].Hotkey + "]";
                    delim = ", ";
                }
            }
            Program.LogInfoMessage(this, "Activated hotkeys: " + sb);
        }

        private bool RegisterOneHotkey(int hotKeyId, HotkeyMapping hotKeyMapping)
        {
            // Register Hotkey
            try
            {
                // Unregistering the same id first lets a settings change rebind an id that is
                // already in use.
                UnregisterHotKey(this.Handle, hotKeyId);
            }
            catch
            {
                // Nothing. The exception is raised if we are trying to
                // unregister a hotkey that was not yet registered
            }

            if (string.IsNullOrWhiteSpace(hotKeyMapping.Hotkey))
                return false;

            int fsModifier;
            int vk;

            var convertStatus = ConvertKeysToRegisterHotKey.Convert(
                hotKeyMapping.Hotkey, out fsModifier, out vk);

            if (!convertStatus)
            {
                var errorMessage = "Hotkey [Name: " + hotKeyMapping.Name + " Key: " + hotKeyMapping.Hotkey + "] stored in settings is invalid.";
                Program.LogError(this, errorMessage, null);
                ShowNotification(5000, "iDimension", errorMessage, ToolTipIcon.Error);
                return false;
            }

            RegisterHotKey(this.Handle, hotKeyId, fsModifier, vk);
            return true;
        }

        private void PrintVerbose(string msg)
        {
            if (IsVerbose)
            {
                Print(msg);
            }
        }

        private void Print(string msg)
        {
            // 12-hour time with AM/PM, to the millisecond.
            msg = DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss.fff tt") + ": " + msg + Environment.NewLine;

            activityLog.Enqueue(msg);
            // Trims the oldest entries from the text box by the exact length of each dequeued
            // line. This relies on the box text and the queue holding the same lines in the same
            // order, which ClearLog keeps by resetting both together.
            while (activityLog.Count() > ACTIVITY_LOG_MAX_LENGTH)
            {
                var outmsg = activityLog.Dequeue();
                txtActivityLog.Text = txtActivityLog.Text.Substring(outmsg.Length, txtActivityLog.Text.Length - outmsg.Length);
            }

            txtActivityLog.AppendText(msg);
        }

        private void Print(string format, params object[] args)
        {
            Print(string.Format(format, args));
        }

        private void ClearLog()
        {
            lock (logClearLock)
            {
                activityLog.Clear();
                txtActivityLog.Text = string.Empty;
            }
        }

        #region Window State, Renderers

        private Point GetMainWindowPosition()
        {
            var taskbar = new Taskbar();

            Point relativeLocation;
            switch (taskbar.Position)
            {
                case TaskbarPosition.Bottom:
                    // Bottom and Right both place the window in the bottom-right corner of the
                    // working area. Top uses top-right, Left uses bottom-left, and any other
                    // position uses top-centre.
                    relativeLocation = new Point(taskbar.TBScreen.WorkingArea.Width - this.Width, taskbar.TBScreen.WorkingArea.Height - this.Height);
                    break;
                case TaskbarPosition.Right:
                    relativeLocation = new Point(taskbar.TBScreen.WorkingArea.Width - this.Width, taskbar.TBScreen.WorkingArea.Height - this.Height);
                    break;
                case TaskbarPosition.Top:
                    relativeLocation = new Point(taskbar.TBScreen.WorkingArea.Width - this.Width, 0);
                    break;
                case TaskbarPosition.Left:
                    relativeLocation = new Point(0, taskbar.TBScreen.WorkingArea.Height - this.Height);
                    break;
                default:
                    relativeLocation = new Point((taskbar.TBScreen.WorkingArea.Width - this.Width) / 2, 0);
                    break;
            }

            // WorkingArea.X and Y are non-zero on secondary screens or when the taskbar sits left
            // or top. For example, a 40 px left taskbar makes X = 40, so relative x 0 becomes
            // absolute x 40.
            var absoluteLocation = new Point(taskbar.TBScreen.WorkingArea.X + relativeLocation.X,
                                             taskbar.TBScreen.WorkingArea.Y + relativeLocation.Y);

            return absoluteLocation;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            if (IsVerbose)
            {
                Print("Started");
            }
            Print("Waiting for hotkey press...");

            if (!pinnedOnTop)
            {
                closeDelegate = new CloseDelegate(this.Close);
                (new Thread(() =>
                        {
                            // The short delay lets Load finish before Close runs. Invoke marshals
                            // Close back to the UI thread, where FormClosing turns it into a hide,
                            // so the app starts in the tray.
                            Thread.Sleep(123);
                            this.Invoke(closeDelegate);
                        }
                    )).Start();

                var keystring = "";
                foreach (var i in Enumerable.Range(0, MyHotkeys.Count))
                {
                    keystring += Environment.NewLine + MyHotkeys[i].Hotkey;
                }
                ShowNotification(6789, "iDimension", "minimized, but listening to hotkeys:" + keystring, ToolTipIcon.Info);
            }
        }

        public delegate void CloseDelegate();

        public void ShowNotification(int timeout = 3000, string tipTitle = "iDimension", string tipText = "", ToolTipIcon tipIcon = ToolTipIcon.Info)
        {
            Program.applicationContext.notifyIcon.ShowBalloonTip(timeout, tipTitle, tipText, tipIcon);
        }

        protected override void WndProc(ref Message m)
        {
            // Listen On WM_HOTKEY Event
            if (m.Msg == 0x0312) //WM_HOTKEY
            {
                var hotKeyId = m.WParam.ToInt32();

                // Hotkey ids are registered as SENDDIM_HOTKEY_ID + index, so id 1 maps to
                // MyHotkeys[0]. Ids outside 1..Count fall through to the default handling.
                var isMappedKey = hotKeyId >= 1 && hotKeyId <= MyHotkeys.Count();
                if (isMappedKey)
                {
                    var hotKeyMapping = MyHotkeys[hotKeyId - 1];
                    // Waits until every key the user is holding has been released, so held
                    // modifiers of the hotkey do not combine with the keystrokes typed by
                    // SendKeys.
                    while (globalKeyCapture.KeysDown.Count > 0)
                    {
                        Application.DoEvents();
                        Thread.Sleep(42);
                    }

                    // DoEvents calls above and below can pump another WM_HOTKEY into this method
                    // while a send is still running. The compare-exchange lets only one press
                    // through at a time, and a press that loses is dropped without reaching
                    // base.WndProc.
                    var canSendKeystrokes = Interlocked.CompareExchange(ref isSendingKeystrokes, 1, 0) == 0;
                    if (canSendKeystrokes)
                    {
                        try
                        {
                            // Presses that arrive within DEAF_INTERVAL_MS of the previous send
                            // ending are ignored. For example, if a send ends at 10.050 s, any
                            // press before 10.150 s is discarded, though the finally block still
                            // resets the flag and timestamp.
                            if (endedSendingKeystrokes.AddMilliseconds(DEAF_INTERVAL_MS) > DateTime.Now)
                            {
                                return;
                            }

                            Application.DoEvents();
                            SendKeysToApp(hotKeyMapping);
                        }
                        finally
                        {
                            isSendingKeystrokes = 0;
                            endedSendingKeystrokes = DateTime.Now;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
            }
            base.WndProc(ref m);
        }

        #endregion

        internal Uri QubeVuBaseUri
        {
            get { return new Uri(@"http://"+ DimensionerHost); }
        }

        // Reference: https://msdn.microsoft.com/en-us/library/system.windows.forms.sendkeys(v=vs.110).aspx
        // Reference: http://www.nullskull.com/t/1633/net-20-sendkeys-combination-hotkeys/
        private void SendKeysToApp(HotkeyMapping hotKeyMapping)
        {
            var hotspotId = Properties.Settings.Default.HotspotId;
            var hasHotspotId = !string.IsNullOrWhiteSpace(hotspotId);

            var uri = new Uri(QubeVuBaseUri,
                            @"/WebServices/QubeVuService");
            // Each press starts a fresh log, so the box shows only this press's progress.
            ClearLog();

            if (IsVerbose)
            {
                Print(@"Hotkey {0} pressed.", hotKeyMapping.Hotkey);
            }

            Print(@"Connecting to {0}...", DimensionerHost);

            if (hasHotspotId)
            {
                Print(@"Hotspot: {0}", hotspotId);
            }

            Application.DoEvents();

            var qubevuService = new QubeVuAllServices(hotspotId);
            try
            {
                qubevuService.Url = uri.ToString();
            }
            catch (UriFormatException)
            {
                ShowNotification(5000, "iDimension", "Invalid hostname specified for the dimensioner. Please correct it and try again.", ToolTipIcon.Error);
                globalKeyCapture.ResetKeysDown();
            }
            // Wait 5 seconds to connect to dimensioner as opposed to default 100 seconds
            qubevuService.Timeout = 5000;
            SelsaVo.QVStatus qvStatus = null;
            try
            {
                qvStatus = qubevuService.StatusExt();
                if (IsVerbose)
                {
                    Print("Response received");
                }
            }
            catch (Exception connEx)
            {
                var conMsg = "Connection error: " + connEx.Message;
                Print(conMsg);

                // A balloon is shown only when the window is hidden, since otherwise the log
                // already shows the error.
                if (this.WindowState == FormWindowState.Minimized || !this.Visible)
                {
                    ShowNotification(10000, "iDimension", conMsg, ToolTipIcon.Error);
                }
                globalKeyCapture.ResetKeysDown();
            }

            try
            {
                if (qvStatus != null)
                {
                    if (qvStatus.Status == "IMAGING" || (qvStatus.Status == "REMOVE" && qvStatus.CapturedData != null && qvStatus.CapturedData.Dimensions != null))
                    {
                        var shortData = string.Format("Response: {0}   {1} x {2} x {3} {4}",
                            qvStatus.Status,
                            qvStatus.CapturedData.Dimensions.Length,
                            qvStatus.CapturedData.Dimensions.Width,
                            qvStatus.CapturedData.Dimensions.Height,
                            qvStatus.CapturedData.Dimensions.DimUnit);
                        if (qvStatus.CapturedData.ScaleData != null)
                            shortData += string.Format("   {0}",
                                qvStatus.CapturedData.ScaleData.DisplayWeight);
                        Print(shortData);
                    }
                    else
                    {
                        var msg = string.Format("Response: {0}", qvStatus.Status);
                        Print(msg);
                    }

                    Application.DoEvents();
                    // A hotkey whose output would re-trigger itself is refused. The exception
                    // below is caught, printed and shown as a notification.
                    if (RecursiveKeysDetection.IsSafeToOutput(hotKeyMapping.Hotkey, hotKeyMapping.Command))
                    {
                        // Reference: https://msdn.microsoft.com/en-us/library/system.windows.forms.sendkeys(v=vs.110).aspx
                        var outputKeys = ExpandSendKeys.BuildSendKeys(hotKeyMapping.Command, qvStatus);
                        // SendWait blocks until the focused application has processed the
                        // keystrokes.
                        SendKeys.SendWait(outputKeys);
                        if (IsVerbose)
                        {
                            Print("Key sequence sent: " + outputKeys);
                        }
                    }
                    else
                    {
                        throw new Exception("Recursive key sequence detected. Please choose a different hotkey or modify the output pattern.");
                    }
                }
            }
            catch (Exception ex)
            {
                var errMsg = "Error: " + ex.Message;
                Print(errMsg);
                if (this.WindowState == FormWindowState.Minimized || !this.Visible)
                {
                    ShowNotification(10000, "iDimension", errMsg, ToolTipIcon.Error);
                }
                globalKeyCapture.ResetKeysDown();
            }

            if (IsVerbose)
            {
                Print("Waiting for hotkey press...");
            }
        }

        private void SaveResults(SelsaVo.QVStatus qvStatus)
        {
            if (!Properties.Settings.Default.SaveData &&
               !Properties.Settings.Default.SaveImages)
                return;
            if (qvStatus == null || qvStatus.CapturedData == null)
                return;

            // A capture is saved once only. The id is persisted in the .last file, so a restart
            // that sees the same completed scan again does not write it a second time.
            if (qvStatus.CapturedData.CaptureId == lastSavedCaptureId)
                return;

            var rowData = ExpandSendKeys.BuildDataRow(MyDataRowColumns,
                            ExpandSendKeys.DataRowFormat.SimpleCsv, qvStatus);

            // Parsed with the current culture, so the device's date text must match the machine's
            // date format.
            var dt = DateTime.Parse(qvStatus.CapturedData.DateTime);

            // One folder per calendar day of the capture's own timestamp, named
            // yyyy_MM_dd_measurements.
            var dataSubDir = string.Format("{0:yyyy_MM_dd}_measurements", dt);

            var dataFile = ExpandSendKeys.BuildFilename(Properties.Settings.Default.DataFileName, qvStatus);

            var latestDataDir = Path.Combine(DataRoot, dataSubDir);
            // One folder per capture inside the day folder, named capture id plus 12-hour time.
            // For example, 15:07:09 gives "..._3_07_09_PM".
            var captureDir = Path.Combine(latestDataDir, string.Format("{0}_{1:h_mm_ss_tt}", qvStatus.CaptureId, dt));
            if (Properties.Settings.Default.SaveData)
            {
                PrintVerbose("Saving data to " + latestDataDir);

                // The same row goes to the day's running file and to the capture's own folder.
                SaveDataRows(latestDataDir, dataFile, rowData, ExpandSendKeys.DataRowFormat.SimpleCsv);
                SaveDataRows(captureDir, dataFile, rowData, ExpandSendKeys.DataRowFormat.SimpleCsv);
                SaveXml(captureDir, @"status.xml", qvStatus);
            }

            if (Properties.Settings.Default.SaveImages)
            {
                PrintVerbose("Saving images to " + captureDir);
                SaveImages(captureDir, qvStatus);
            }

            // Recorded only after the writes above return. If one of them throws, the capture is
            // not marked as saved.
            SaveLastCaptureId(DataRoot, @".last", qvStatus.CapturedData.CaptureId);
        }

        private void SaveLastCaptureId(string targetFolder, string fileName, string captureId)
        {
            lastSavedCaptureId = captureId;
            var filePath = Path.Combine(targetFolder, fileName);

            // FileMode.Create would fail once this file carries the Hidden attribute, so the file
            // is opened in place and truncated by hand after writing.
            using (var fs = new FileStream(filePath, FileMode.OpenOrCreate))
            {
                using (TextWriter fileWriter = new StreamWriter(fs))
                {
                    fileWriter.WriteLine(captureId);
                    fileWriter.Flush();
                    // Drops bytes left over from a longer previous id. Without this, overwriting
                    // "12345\r\n" with "99\r\n" would leave "5\r\n" after the new line. The Flush
                    // above makes Position count every written byte.
                    fs.SetLength(fs.Position);
                }
            }

            if ((File.GetAttributes(filePath) & FileAttributes.Hidden) != FileAttributes.Hidden)
            {
                File.SetAttributes(filePath, File.GetAttributes(filePath) | FileAttributes.Hidden);
            }
        }

        private void LoadLastSavedCaptureId(string targetFolder, string fileName)
        {
            var lastCaptureId = "";
            try
            {
                var filePath = Path.Combine(targetFolder, fileName);

                if (!File.Exists(filePath))
                    return;

                using (var sr = new System.IO.StreamReader(filePath))
                {
                    char[] buffer = new char[128];
                    var charsRead = sr.Read(buffer, 0, buffer.Length);
                    lastCaptureId = (new string(buffer, 0, charsRead)).Trim();
                    // Keeps only the first token. For example, "A17 extra" read back gives "A17".
                    // At most 128 characters of the file are read.
                    lastCaptureId = lastCaptureId.Split(new char[] { ' ', ',', '.', '-', ':', '/', '\\', '|' })[0];
                }
            }
            catch (Exception ex)
            {
                Program.LogError(this, "Error loading last capture id from dir:" + targetFolder + " file:" + fileName + ".", ex);
            }
            finally
            {
                // Runs on every path. A missing or unreadable file leaves "", so any incoming
                // capture id counts as not yet saved.
                lastSavedCaptureId = lastCaptureId;
            }
        }

        private void SaveXml(string dataFolder, string xmlFileName, SelsaVo.QVStatus qvStatus)
        {
            var filePath = Path.Combine(dataFolder, xmlFileName);

            if (!Directory.Exists(dataFolder))
            {
                PrintVerbose("Creating directory " + dataFolder);
                Directory.CreateDirectory(dataFolder);
            }

            var sw = new StreamWriter(filePath, true); //append 'true'
            sw.Write(qvStatus.RawStatusXml);

            sw.Close();
        }

        private void SaveImages(string dataFolder, SelsaVo.QVStatus qvStatus)
        {
            if (!Directory.Exists(dataFolder))
            {
                PrintVerbose("Creating directory " + dataFolder);
                Directory.CreateDirectory(dataFolder);
            }

            if (qvStatus.CapturedData == null)
                return;

            string[] downloadUrls = null;
            if (qvStatus.CapturedData.LowResImages != null &&
                qvStatus.CapturedData.LowResImages.Length != 0)
            {
                downloadUrls = new string[qvStatus.CapturedData.LowResImages.Length];
                for (var i = 0; i < qvStatus.CapturedData.LowResImages.Length; i++)
                    downloadUrls[i] = qvStatus.CapturedData.LowResImages[i].Url;
            }

            if (downloadUrls != null)
                qvMonitor.DownloadFiles(dataFolder, downloadUrls);

            string[] downloadUrlsHighRes = null;
            if (qvStatus.CapturedData.HighResImages != null &&
                qvStatus.CapturedData.HighResImages.Length != 0)
            {
                downloadUrlsHighRes = new string[qvStatus.CapturedData.HighResImages.Length];
                for (var i = 0; i < qvStatus.CapturedData.HighResImages.Length; i++)
                    downloadUrlsHighRes[i] = qvStatus.CapturedData.HighResImages[i].Url;
            }

            if (downloadUrlsHighRes != null)
                qvMonitor.DownloadFiles(dataFolder, downloadUrlsHighRes);
        }

        private void SaveDataRows(string dataFolder, string dataFileName, string[] dataRows, ExpandSendKeys.DataRowFormat format)
        {
            var filePath = Path.Combine(dataFolder, dataFileName);

            if (!Directory.Exists(dataFolder))
            {
                PrintVerbose("Creating directory " + dataFolder);
                Directory.CreateDirectory(dataFolder);
            }

            var fileExists = File.Exists(filePath);

            var sw = new StreamWriter(filePath, true); //append 'true'
            // The header row (index 0) is written only when the file is new. The data row (index
            // 1) is appended every time.
            if (!fileExists)
            {
                PrintVerbose(dataRows[0]);
                sw.WriteLine(dataRows[0]);
            }

            PrintVerbose(dataRows[1]);
            sw.WriteLine(dataRows[1]);

            sw.Close();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Hide();
            this.WindowState = FormWindowState.Minimized;
            // Closing only hides the window. The form is really closed only after tsmExit_Click
            // sets isExitForReal.
            if (!isExitForReal)
            {
                e.Cancel = true;
                return;
            }

            e.Cancel = false;
        }

        internal void RestoreForm()
        {
            var pos = Properties.Settings.Default.StatusWindowPinnedLocation;

            if (pos.IsEmpty)
            {
                // With no pinned location, the window opens next to the taskbar.
                pos = GetMainWindowPosition();
            }
            RestoreForm(pos);
        }

        internal void RestoreForm(Point formLocation)
        {
            Location = formLocation;
            this.Show();
            WindowState = FormWindowState.Normal;
            Activate();
            ShowInTaskbar = false;
            txtActivityLog.SelectionStart = txtActivityLog.TextLength;
            txtActivityLog.ScrollToCaret();
            TopMost = true;
        }

        private void picQubeVuLogo_Click(object sender, EventArgs e)
        {
            RenderAbout();
        }

        private void lblFormTitle_Click(object sender, EventArgs e)
        {
            RenderAbout();
        }

        internal void RenderAbout()
        {
            var runningAssembly = Assembly.GetExecutingAssembly();

            var appInfo = FileVersionInfo.GetVersionInfo(runningAssembly.Location);

            var productVersion = appInfo.ProductVersion;
            var companyName = string.Empty;

            //FileVersionInfo.CompanyName gets overwritten by Environment.CompanyName when deploying via
            //clickonce, so, get the attributes to be safe.
            var attributes = runningAssembly.GetCustomAttributes(typeof(AssemblyCompanyAttribute), true);
            if (attributes.Length > 0)
            {
                companyName = ((AssemblyCompanyAttribute)attributes[0]).Company;
            }

            //FileVersionInfo.LegalCopyright gets overwritten by Environment.CompanyName when deploying via
            //clickonce, so, get the attributes to be safe.
            var copyright = string.Empty;
            attributes = runningAssembly.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), true);
            if (attributes.Length > 0)
            {
                copyright = ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }

            using (var aboutForm = new AboutForm())
            {
                aboutForm.SetInfo(appInfo.ProductName + Environment.NewLine +
                                  @"Version: " + productVersion + Environment.NewLine + Environment.NewLine +
                                  (!string.IsNullOrWhiteSpace(companyName) ? companyName + Environment.NewLine : @"") +
                                  (!string.IsNullOrWhiteSpace(copyright) ? copyright + Environment.NewLine : @""));
                aboutForm.ShowDialog(this);
            }
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            globalKeyCapture.Dispose();
        }

        internal void tsmExit_Click(object sender, EventArgs e)
        {
            isExitForReal = true;
            this.Close();
        }

        internal void ShowSettingsForm()
        {
            if (isSettingsFormShowing)
                return;

            try
            {
                using (var f = new SettingsForm(MyDataRowColumns, MyHotkeys))
                {
                    isSettingsFormShowing = true;

                    // Removing before adding keeps the handler from being attached twice.
                    f.SettingsReapplyRequired -= SettingsReapplyRequiredHandler;
                    f.SettingsReapplyRequired += SettingsReapplyRequiredHandler;

                    f.ShowDialog(this);

                    // Reapplied after the dialog closes, whether or not the dialog raised the
                    // event.
                    SettingsReapplyRequiredHandler(this, EventArgs.Empty);
                }
            }
            catch
            {
                ;
            }
            // Reset even when the dialog throws, because the catch above swallows the exception.
            isSettingsFormShowing = false;
        }

        #region SubForm events

        private void SettingsReapplyRequiredHandler(object sender, EventArgs e)
        {
            LoadSettings();
            DimensionerHost = Properties.Settings.Default.DimensionerHost;
            ShowDeviceInfo(null, null, DimensionerHost);
            RegisterMyHotkeys();
            Program.SetRunAtStartup(Properties.Settings.Default.RunAtStartup);

            // If Dimensioner host changed, start listening to new dimensioner host
            if (DimensionerHost != qvMonitor?.BaseUri?.Host)
            {
                // The monitor is restarted only when the configured host differs from the one it
                // is polling.
                StartMonitor();
            }
        }

        #endregion SubForm events

        private void StartMonitor()
        {
            ShowUserMessage("connecting...", "all");
            Program.LogInfoMessage(this, "Start monitoring " + DimensionerHost + " " + Properties.Settings.Default.HotspotId);
            qvMonitor.StartMonitor(DimensionerHost, Properties.Settings.Default.HotspotId);
        }

        internal static void LoadSettings()
        {
            Properties.Settings.Default.Reload();
            // With this flag on, every reload forces CheckForAutoUpdates to 0 and persists it,
            // whatever the stored value was.
            if (FORCE_DISABLE_AUTOUPDATE)
            {
                Properties.Settings.Default.CheckForAutoUpdates = 0;
                Properties.Settings.Default.Save();
            }
        }

        internal static void SaveSettings()
        {
            // Keeps the forced 0 from being overwritten by a save made elsewhere.
            if (FORCE_DISABLE_AUTOUPDATE)
            {
                Properties.Settings.Default.CheckForAutoUpdates = 0;
            }
            Properties.Settings.Default.Save();
        }

        #region Override appearance

        private void AddControlPaintHandler(Control ctrl)
        {
            ctrl.Paint += DrawWindowFrame;
            if (ctrl.Controls != null)
            {
                foreach (Control subCtrl in ctrl.Controls)
                {
                    AddControlPaintHandler(subCtrl);
                }
            }
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            // Paint handlers are attached once, on first activation, to the form and every control
            // present at that moment.
            if (childControlsAreHandled == false &&
                WindowFrameTypeCurrent != WindowFrameType.NoFrame && MdiParent == null)
            {
                RecalculateWindowFramePoints();
                AddControlPaintHandler(this);
                childControlsAreHandled = true;
            }
            isCurrentlyActive = true;
            // Opacity is changed only when InactiveWindowOpacity is below 1.
            if (InactiveWindowOpacity < 1) this.Opacity = 1;
            Invalidate(true);
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            isCurrentlyActive = false;
            if (InactiveWindowOpacity < 1) this.Opacity = InactiveWindowOpacity;
            Invalidate(true);
            // Unless pinned, the window behaves like a popup and hides as soon as it loses focus.
            if (!pinnedOnTop)
            {
                this.Hide();
            }
        }

        protected override void OnResizeEnd(EventArgs e)
        {
            base.OnResizeEnd(e);
            // Cleared so the points are rebuilt from the new ClientRectangle.
            framePoints = null;
            RecalculateWindowFramePoints();
            Invalidate(true);
        }

        private Pen ActivePen
        {
            get
            {
                if (isCurrentlyActive)
                {
                    if (activeWindowFramePen == null)
                    {
                        // The pen is centred on the client edge, so about half of its
                        // WindowFrameSize * 2 = 4 px lies outside. Alpha is (int)(0.5 * 255) =
                        // 127.
                        activeWindowFramePen = new Pen(Color.FromArgb((int)(WindowFrameOpacity * 255), WindowFrameActiveColor), WindowFrameSize * 2);
                    }

                    return activeWindowFramePen;
                }
                else
                {
                    if (inactiveWindowFramePen == null)
                    {
                        inactiveWindowFramePen = new Pen(Color.FromArgb((int)(WindowFrameOpacity * 255), WindowFrameInactiveColor), WindowFrameSize * 2);
                    }

                    return inactiveWindowFramePen;
                }
            }
        }

        private Point[] RecalculateWindowFramePoints()
        {
            if (WindowFrameTypeCurrent == WindowFrameType.AllSides)
            {
                // A cached point array whose length does not match the frame type is discarded. A
                // closed rectangle needs 5 points and a left line needs 2.
                if (framePoints != null && framePoints.Length != 5)
                    framePoints = null;
            }

            if (WindowFrameTypeCurrent == WindowFrameType.LeftLine)
            {
                if (framePoints != null && framePoints.Length != 2)
                    framePoints = null;
            }

            if (framePoints == null)
            {
                switch (WindowFrameTypeCurrent)
                {
                    case WindowFrameType.LeftLine:
                        framePoints = new[]
                    {
                        new Point(ClientRectangle.X, ClientRectangle.Y),
                        new Point(ClientRectangle.X,  ClientRectangle.Y + ClientRectangle.Height)
                    };
                        break;

                    case WindowFrameType.AllSides:
                        framePoints = new[]
                    {
                        new Point(ClientRectangle.X, ClientRectangle.Y),
                        new Point(ClientRectangle.X + ClientRectangle.Width,  ClientRectangle.Y),
                        new Point(ClientRectangle.X + ClientRectangle.Width,  ClientRectangle.Y + ClientRectangle.Height),
                        new Point(ClientRectangle.X,  ClientRectangle.Y + ClientRectangle.Height),
                        new Point(ClientRectangle.X, ClientRectangle.Y)
                    };
                        break;
                }
            }

            return framePoints;
        }

        private void DrawWindowFrame(object sender, PaintEventArgs e)
        {
            if (WindowFrameTypeCurrent == WindowFrameType.NoFrame)
                return;

            if (framePoints == null || framePoints.Length == 0) //Didn't get called from show, can't proceed
                return;

            Control frameControl = (Control)sender;

            List<Point> points = new List<Point>();

            foreach (Point p in framePoints)
            {
                // framePoints are in form client coordinates. Each child control converts them
                // into its own coordinates so its part of the frame lines up with the form edge.
                points.Add(frameControl.PointToClient(this.PointToScreen(p)));
            }

            e.Graphics.DrawLines(ActivePen, points.ToArray());
        }

        #endregion Override appearance

        #region Label Click Events

        private void lblHost_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowQubeVuManager();
        }

        internal void ShowQubeVuManager()
        {
            OpenInBrowser(QubeVuBaseUri);
        }

        internal void OpenInBrowser(Uri uri)
        {
            try
            {
                // Tries Chrome first, then the default handler for the URL. Both failures are
                // ignored.
                Process.Start(@"chrome.exe", uri.ToString());
            }
            catch
            {
                try
                {
                    Process.Start(uri.ToString());
                }
                catch
                {
                    ;
                }
            }
        }

        internal void OpenInFileExplorer(string path)
        {
            try
            {
                Process.Start(@"explorer.exe", path);
            }
            catch
            {
                ;
            }
        }

        internal void ShowOperatorDisplay()
        {
            OpenInBrowser(new Uri(QubeVuBaseUri, @"operatordisplay"));
        }

        private void lblLog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenAppLogFile();
        }

        internal void OpenAppLogFile()
        {
            OpenInFileExplorer(Program.LogFile);
        }

        private void lblDataLocation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenDataRootFolder();
        }

        internal void OpenDataRootFolder()
        {
            OpenInFileExplorer(DataRoot);
        }

        #endregion Label Click Events

        private void lblUserMessage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var url = "";
            try
            {
                url = e.Link.LinkData as string;
                var uri = new Uri(url);
                OpenInBrowser(uri);
            }
            catch
            {
                MessageBox.Show("Unable to open url [" + url + "]", "");
            }
        }

        private void lnkLocalStorage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenDataRootFolder();
        }

        private void picAlwaysOnTop_Click(object sender, EventArgs e)
        {
            ChangePinnedState();
        }

        public bool ChangePinnedState()
        {
            pinnedOnTop = !pinnedOnTop;
            SavePinnedLocation(pinnedOnTop);
            ShowPinButton(pinnedOnTop);
            return pinnedOnTop;
        }

        private void MainForm_LocationChanged(object sender, EventArgs e)
        {
            SavePinnedLocation(pinnedOnTop);
        }

        private void ShowPinButton(bool pinned)
        {
            picAlwaysOnTop.BackgroundImage = pinned ? Properties.Resources.pin_w_24 : Properties.Resources.pin_b_24;
        }

        private void SavePinnedLocation(bool pinned)
        {
            // Storing Point.Empty when unpinned is what RestoreForm and Init read as "not pinned".
            // The equality check skips saving when nothing changed.
            var pos = pinned ? Location : Point.Empty;
            if (!Properties.Settings.Default.StatusWindowPinnedLocation.Equals(pos))
            {
                Properties.Settings.Default.StatusWindowPinnedLocation = pos;
                SaveSettings();
            }
        }

        private void picAlwaysOnTop_MouseEnter(object sender, EventArgs e)
        {
            (sender as Control).BackColor = Color.White;
        }

        private void picAlwaysOnTop_MouseLeave(object sender, EventArgs e)
        {
            (sender as Control).BackColor = Color.Transparent;
        }

        private void pnlHeader_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right click on the header opens the same menu as the tray icon.
                Program.applicationContext.notifyIcon.ContextMenuStrip.Show(sender as Control, e.Location);
            }
        }

        private void picCloseForm_Click(object sender, EventArgs e)
        {
            (sender as Control).BackgroundImage = Properties.Resources.close_w_24;
            // The pressed image is swapped back after hiding, so the button looks normal when the
            // window is shown again.
            Invalidate();
            this.Hide();
            (sender as Control).BackgroundImage = Properties.Resources.close_b_24;
        }

        private void picCloseForm_MouseEnter(object sender, EventArgs e)
        {
            (sender as Control).BackColor = Color.White;
        }

        private void picCloseForm_MouseLeave(object sender, EventArgs e)
        {
            (sender as Control).BackColor = Color.Transparent;
        }

        /// <summary>
        /// A left button press directly on the header panel is replayed as a caption press, so
        /// Windows drags this borderless window. Presses on the pin and close pictures have their
        /// own handles and pass through.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            const int WM_LBUTTONDOWN = 0x0201;

            if (m.Msg != WM_LBUTTONDOWN)
                return false;

            var parentControl = Control.FromHandle(m.HWnd);
            if (parentControl != pnlHeader)
                return false;

            // This prevents dragging via the client area.
            Capture = false;

            // Now we just need to make a new message and pass it to the default windows loop. We are just imitating the original WParam value (which is the
            // area of the form we are clicking on, and pretending that it happened at the border or Caption.
            const int WM_NCLBUTTONDOWN = 0xA1;
            const int HTCAPTION = 0x2;

            Message m2 = Message.Create(this.Handle, WM_NCLBUTTONDOWN,
                                        new IntPtr(HTCAPTION), IntPtr.Zero);
            this.DefWndProc(ref m2);

            // True consumes the original click so the panel never sees it.
            return true;
        }

        public MainForm(NotifyIcon notifyIcon)
        {
            this.notifyIcon = notifyIcon;
        }

        private void AssertHotspotMatrixCompatibility(string hotspotId)
        {
            var deviceInfo = GetDeviceInfo();
            if (deviceInfo == null)
                return;

            if (string.IsNullOrWhiteSpace(hotspotId))
            {
                // Models in MATRIX_MODELS_STRINGS expect a hotspot id, and other models expect
                // none. No check is made when device info cannot be fetched.
                if (MATRIX_MODELS_STRINGS.Contains(deviceInfo.DeviceInfo.ModelNo))
                {
                    ShowNotification(5000, "iDimension", "Connection is made to a Matrix system, but no hotspot id is specified in configuration.", ToolTipIcon.Error);
                }
            }
            else
            {
                if (!MATRIX_MODELS_STRINGS.Contains(deviceInfo.DeviceInfo.ModelNo))
                {
                    ShowNotification(5000, "iDimension", "Connection is made to a non-Matrix system, but a hotspot id is specified in configuration.", ToolTipIcon.Error);
                }
            }
        }

        private SelsaVo.QVDeviceInfo GetDeviceInfo()
        {
            var deviceInfoUri =
                new Uri(string.Format(@"http://{0}/WebServices/QubeVuService/deviceinfo",
                DimensionerHost));

            try
            {
                string deviceInfoString;
                using (var wc = new WebClient())
                {
                    deviceInfoString = wc.DownloadString(deviceInfoUri);
                }
                if (!string.IsNullOrWhiteSpace(deviceInfoString))
                {
                    return
                        (SelsaVo.QVDeviceInfo)
                        QubeVuAllServices.DeserializeResponseToType(deviceInfoString, typeof(SelsaVo.QVDeviceInfo));
                }
            }
            catch (Exception)
            {
            }
            // Any download or parse failure yields null.
            return null;
        }

        #region Device polling

        private void QvMonitor_StatusUpdate(object sender, StatusEventArgs e)
        {
            if(e.Error!=null)
            {
                string errorMsg;
                if(e.Error is QVServiceCommsError)
                {
                    errorMsg = "unable to get device status from "+qvMonitor.BaseUri.ToString();
                }
                else if (e.Error is QVServiceResponseDeserializationError)
                {
                    errorMsg = "unable to parse device status from " + qvMonitor.BaseUri.ToString();
                }
                else
                {
                    errorMsg = "unable to get device status from " + qvMonitor.BaseUri.ToString();
                }

                ShowUserMessage(errorMsg +Environment.NewLine
                               + @"retrying...", @"all", qvMonitor.BaseUri.ToString());
                ShowDeviceInfo(e.SerialNumber, "Error", DimensionerHost);
            }
            else
            {
                ShowScanResults(e.SerialNumber, e.Status, e.HasNewData);
            }
        }

        private void QvMonitor_ConnectionChange(object sender, ConnectionChangeEventArgs e)
        {
            if(e.IsConnected)
            {
                ShowDeviceInfo(e.SerialNumber, "Connected", DimensionerHost);
                Program.LogInfoMessage(this, string.Format("Connected to {0} at {1}", e.SerialNumber, qvMonitor.BaseUri));
                AssertHotspotMatrixCompatibility(Properties.Settings.Default.HotspotId);
                // The device clock is set on every reconnect while this setting is on.
                if (Properties.Settings.Default.SetDimensionerDateTime)
                {
                    qvMonitor.SetSystemTime();
                }
            }
            else
            {
                string errorMsg;
                if(e.Error is QVServiceCommsError)
                {
                    errorMsg = "unable to get device status from "+qvMonitor.BaseUri.ToString();
                }
                else if (e.Error is QVServiceResponseDeserializationError)
                {
                    errorMsg = "unable to parse device status from " + qvMonitor.BaseUri.ToString();
                }
                else
                {
                    errorMsg = "unable to connect to device " + qvMonitor.BaseUri.ToString();
                }

                ShowUserMessage(errorMsg + Environment.NewLine
                               + @"retrying...", "all", qvMonitor.BaseUri.ToString());
                ShowDeviceInfo(e.SerialNumber, "Disconnected", DimensionerHost);
            }
        }

        private void ShowScanResults(string serialNumber, SelsaVo.QVStatus status, bool hasNewData)
        {
            if (hasNewData)
            {
                // Results are saved only for a new capture that has reached REMOVE, which is the
                // completed-scan state.
                if (status != null && status.Status == "REMOVE")
                {
                    SaveResults(status);
                }
                ShowDims(status);
            }
            ShowStatus(serialNumber, status);
            ShowWeight(status);
            ShowImage(status);
        }

        private void ShowStatus(string serialNumber, SelsaVo.QVStatus status)
        {
            var statusString = "";
            if (status != null)
            {
                statusString = status.Status;

                serialNumber = status.SerialNo.Coalesce(serialNumber);

                if (status.Status == "STARTING")
                {
                    ShowUserMessage(@"device is starting..." + Environment.NewLine +
                                    Environment.NewLine +
                                    "[device status:" + status.Status + "/" + status.ExtendedStatus + @"]", "all"
                            );
                }
                else if (status.Status == "STARTED")
                {
                    var notReady = "";
                    if (status.ExtendedStatus.Contains("ItemDetected"))
                    {
                        notReady = notReady + (string.IsNullOrWhiteSpace(notReady) ? "" : ", ") + @"remove item or zero height";
                    }

                    if (status.ExtendedStatus.Contains("ScaleNotZero"))
                    {
                        notReady = notReady + (string.IsNullOrWhiteSpace(notReady) ? "" : ", ") + @"zero scale";
                    }

                    ShowUserMessage(@"device is not ready" + Environment.NewLine +
                                    Environment.NewLine +
                                    (notReady + (string.IsNullOrWhiteSpace(notReady) ? "" : Environment.NewLine + Environment.NewLine) +
                                    "[device status:" + status.Status + "/" + status.ExtendedStatus + @"]"), "all"
                            );
                }
                else if (status.Status == "CONFIGURING")
                {
                    ShowUserMessage(@"configuring...", "all");
                }
                else if (status.Status == "STOPPED" || status.Status == "STOPPING")
                {
                    var errmsg = @"";
                    if (status.Error != null && !string.IsNullOrWhiteSpace(status.Error.Message))
                    {
                        errmsg = @"Error:" + status.Error.Message;
                    }
                    ShowUserMessage(errmsg + (string.IsNullOrWhiteSpace(errmsg) ? "" : Environment.NewLine) +
                                    @"device is stopped", "all");
                }
                else if (status.Status == "READY")
                {
                    // READY, TRACKING, IMAGING and REMOVE are all shown as "Running". Other states
                    // show their raw status text.
                    statusString = @"Running";

                    var motion = "";
                    if (status.ExtendedStatus.Contains("MotionDetected"))
                    {
                        motion = motion + (string.IsNullOrWhiteSpace(motion) ? "" : ", ") + @"motion detected";
                    }
                    if (status.OutOfBounds != 0)
                    {
                        motion = motion + (string.IsNullOrWhiteSpace(motion) ? "" : ", ") + @"out of bounds";
                    }

                    ShowUserMessage(motion + (string.IsNullOrWhiteSpace(motion) ? "" : Environment.NewLine) +
                                    @"waiting for item/trigger...", "");
                }
                else if (status.Status == "TRACKING")
                {
                    statusString = @"Running";
                    ShowUserMessage(@"measuring...", "");
                }
                else if (status.Status == "IMAGING")
                {
                    statusString = @"Running";
                    ShowUserMessage(@"imaging/weighing...", "");
                }
                else if (status.Status == "REMOVE")
                {
                    statusString = @"Running";
                    ShowUserMessage(@"scan complete", "");
                }
                else //STARTING / STARTED / LEARNING / STOPPING
                {
                    // A null status string from the device is shown as "Unknown".
                    statusString = statusString ?? @"Unknown";

                    var errmsg = @"";
                    if (status.Error != null && !string.IsNullOrWhiteSpace(status.Error.Message))
                    {
                        errmsg = @"Error:" + status.Error.Message;
                    }
                    ShowUserMessage(errmsg + (string.IsNullOrWhiteSpace(errmsg) ? "" : Environment.NewLine + Environment.NewLine) +
                                    "[device status:" + status.Status + "/" + status.ExtendedStatus + @"]", "all"
                            );
                }
            }
            ShowDeviceInfo(serialNumber, statusString, DimensionerHost);
        }

        private void ShowDims(SelsaVo.QVStatus status)
        {
            // Scan Info
            const string noVal = "";
            string length = noVal,
                width = noVal,
                height = noVal;
            var dimsUnit = "";

            try
            {
                SelsaVo.CapturedData cd = null;
                // With no status or captured data, all dimension labels are cleared to empty.
                if (status != null && status.CapturedData != null)
                {
                    cd = status.CapturedData;

                    if (cd != null)
                    {
                        length = string.Format("{0}", cd.Dimensions.Length);
                        width = string.Format("{0}", cd.Dimensions.Width);
                        height = string.Format("{0}", cd.Dimensions.Height);
                        dimsUnit = cd.Dimensions.DimUnit ?? "";
                    }
                }
            }
            catch (Exception ex)
            {
                Program.LogError(this, "Unexpected error showing dimensions", ex);
            }
            finally
            {
                if (lblLength.Text != (length ?? ""))
                    lblLength.Text = length ?? "";
                if (lblWidth.Text != (width ?? ""))
                    lblWidth.Text = width ?? "";
                if (lblHeight.Text != (height ?? ""))
                    lblHeight.Text = height ?? "";

                if (lblLengthUnit.Text != (dimsUnit ?? ""))
                    lblLengthUnit.Text = lblWidthUnit.Text = lblHeightUnit.Text = (dimsUnit ?? "");
            }
        }

        private void ShowImage(SelsaVo.QVStatus status)
        {
            Image image = null;
            try
            {
                if (status == null)
                    return;

                var bestImage = BestAvailableImage(status);

                if (bestImage != null && !string.IsNullOrWhiteSpace(bestImage.Url))
                {
                    image = qvMonitor.DownloadImage(bestImage.Url);
                }
            }
            catch (Exception ex)
            {
                Program.LogError(this, "Unexpected error showing image", ex);
            }
            finally
            {
                // Also runs on the early return, so a status with no usable image clears the
                // previous picture.
                picImage.Image = image;
            }
        }

        private void ShowWeight(SelsaVo.QVStatus status)
        {
            var weight = "";
            var weightUnit = "";
            try
            {
                if (status == null)
                    return;

                SelsaVo.ScaleData scaleData = null;
                var stable = false;

                if (status.CapturedData != null && status.CapturedData.ScaleData != null)
                {
                    scaleData = status.CapturedData.ScaleData;
                    stable = status.CapturedData.ScaleData.IsStable;
                }
                else if (status.LiveData != null && status.LiveData.ScaleData != null)
                {
                    scaleData = status.LiveData.ScaleData;

                    // Weight is not valid before a scale is done (REMOVE)
                    if (string.Compare(status.Status, "READY", true) == 0)
                    {
                        stable = status.LiveData.ScaleData.IsStable;
                    }
                    else
                    {
                        stable = false;
                    }

                }

                if (scaleData != null &&
                    !string.IsNullOrWhiteSpace(scaleData.DisplayWeight))
                {
                    weight = scaleData.DisplayWeight;
                    weightUnit = "";

                    // Separate weight into number and other string
                    var regexWeight = new Regex(
                        @"(\d+)(?!.*\d)(.*)", //Negative Lookahead - Grab the last set of digits, then capture the rest
                        RegexOptions.IgnoreCase | RegexOptions.Compiled
                        );
                    var match = regexWeight.Match(scaleData.DisplayWeight);
                    if (match.Success && match.Groups.Count == 3)
                    {
                        var wtstart = match.Groups[2].Index;
                        weight = (scaleData.DisplayWeight.Substring(0, wtstart)).Trim();
                        weightUnit = (scaleData.DisplayWeight.Substring(wtstart, scaleData.DisplayWeight.Length - wtstart)).Trim();
                    }

                    lblWeight.ForeColor = lblWeightUnit.ForeColor = stable ? colorSuccess : colorUnstable;
                }
            }
            catch (Exception ex)
            {
                Program.LogError(this, "Unexpected error showing weight", ex);
            }
            finally
            {
                if (lblWeight.Text != (weight ?? ""))
                    lblWeight.Text = weight ?? "";
                if (lblWeightUnit.Text != (weightUnit ?? ""))
                    lblWeightUnit.Text = weightUnit ?? "";
            }
        }

        private SelsaVo.Image BestAvailableImage(SelsaVo.QVStatus status)
        {
            if (status == null)
                return null;

            SelsaVo.Image bestImage = null;
            // Preference order: first high-res image, first low-res image, captured tracker image,
            // then live tracker image.
            if (status.CapturedData != null &&
                status.CapturedData.HighResImages != null &&
                status.CapturedData.HighResImages[0] != null)
            {
                bestImage = status.CapturedData.HighResImages[0];
            }
            else if (status.CapturedData != null &&
                status.CapturedData.LowResImages != null &&
                status.CapturedData.LowResImages[0] != null)
            {
                bestImage = status.CapturedData.LowResImages[0];
            }
            else if (status.CapturedData != null &&
                status.CapturedData.TrackerImage != null)
            {
                bestImage = status.CapturedData.TrackerImage;
            }
            else if (status.LiveData != null &&
                status.LiveData.TrackerImage != null)
            {
                bestImage = status.LiveData.TrackerImage;
            }

            return bestImage;
        }

        private void ShowUserMessage(string message, string fieldsToCover = "", string link = null)
        {
            message = message??"";
            // "all" covers the dims, weight and image area. The "" and "none" values place the
            // message below the weight row, leaving the measurements visible.
            switch (fieldsToCover)
            {
                case @"all":
                    lblUserMessage.Top = picImage.Top;
                    lblUserMessage.Height = picImage.Bottom - lblUserMessage.Top;
                    lblUserMessage.Left = lblLengthLbl.Left;
                    lblUserMessage.Width = picImage.Right - lblUserMessage.Left;
                    break;
                case @"dims+weight":
                    lblUserMessage.Top = lblLengthLbl.Top;
                    lblUserMessage.Height = lblWeight.Bottom - lblUserMessage.Top;
                    lblUserMessage.Left = lblLength.Left;
                    lblUserMessage.Width = lblLengthUnit.Right - lblUserMessage.Left;
                    break;
                case @"dims":
                    lblUserMessage.Top = lblLengthLbl.Top;
                    lblUserMessage.Height = lblHeight.Bottom - lblUserMessage.Top;
                    lblUserMessage.Left = lblLength.Left;
                    lblUserMessage.Width = lblLengthUnit.Right - lblUserMessage.Left;
                    break;
                case @"none":
                default:
                    lblUserMessage.Top = lblWeight.Bottom + (lblWeight.Top - lblHeight.Bottom);
                    lblUserMessage.Height = picImage.Bottom - lblUserMessage.Top;
                    lblUserMessage.Left = lblLengthLbl.Left;
                    lblUserMessage.Width = lblLengthUnit.Right - lblUserMessage.Left;
                    break;
            }

            var linkArea = new LinkArea(0, 0);
            if (!string.IsNullOrWhiteSpace(link))
            {
                var startPos = message.Length;
                message += Environment.NewLine + Environment.NewLine + @"[" + link + @"]";
                // The search starts after the original message, so link text that also appears
                // inside the message is not matched there. For example, with message "abc" the
                // link starts at index 8, after "abc", two newlines and "[".
                linkArea = new LinkArea(message.IndexOf(link, startPos), link.Length);
            }

            lblUserMessage.Text = message;
            lblUserMessage.LinkArea = linkArea;
            if (!string.IsNullOrWhiteSpace(link))
            {
                // Reuses the first link entry on later calls, so the click handler always reads
                // the current URL from Links[0].LinkData.
                if (lblUserMessage.Links.Count < 1)
                {
                    lblUserMessage.Links.Add(linkArea.Start, linkArea.Length, link);
                }
                else
                {
                    lblUserMessage.Links[0].LinkData = link;
                }
            }
        }

        #endregion Device polling

        internal void RestartDimensioner()
        {
            qvMonitor.Restart("REBOOT");
        }
    }
}
