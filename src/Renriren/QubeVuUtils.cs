/*
 * Builds and creates the folder tree for results: a root folder, one folder per application name
 * and day, and one folder per captured item named from its capture time down to hundredths of a
 * second. The CSV file path goes inside the item folder. Each Create method checks for and creates
 * the levels it needs, then returns the path, so callers can use the result directly.
 */
using System;
using System.IO;
using System.Reflection;

namespace Renriren
{
    internal class QubeVuUtils
    {
        private static readonly string DEFAULT_CSV_FILENAME = "QV_Results.csv";

        private static string defaultResultRootFolder = "";
        public static string DefaultResultRootFolder
        {
            get
            {
                // An empty value marks the root as not yet set. A leading backslash with no drive
                // makes GetFullPath resolve QVResults at the root of the current drive. Setting
                // the property back to an empty string makes the next read work out this default
                // again.
                if (defaultResultRootFolder == "")
                {
                    defaultResultRootFolder = Path.GetFullPath("\\" + "QVResults");
                }
                return defaultResultRootFolder;
            }
            set => defaultResultRootFolder = value;
        }

        #region old style. Outside to inside, underscore breakdown: [root]\QVResults\[AppName]\[Yr-Day]\[ItemScanId]
        /// <summary>
        /// Creates QVResults\AppName_yyyymmdd\Item_yyyymmdd_hhmmss_ff, and returns filename="QVResults\AppName_yyyymmdd\Item_yyyymmdd_hhmmss_ff\QV_Results.csv";
        /// </summary>
        internal static string CreateOutputFolders(DateTime captureDateTime = default(DateTime))
        {
            // default(DateTime) stands for no time given and is replaced by the current local
            // time.
            if (captureDateTime == default(DateTime))
                captureDateTime = DateTime.Now;
            var fileName = DEFAULT_CSV_FILENAME;

            return Path.Combine(CreateResultsItemFolder(captureDateTime), fileName);
        }

        internal static string CreateOutputFoldersFull(string resultsFileNameFull)
        {
            // Only the directory is created, and none for a bare file name; the file itself is
            // left for the caller to create.
            var resDirPath = Path.GetDirectoryName(resultsFileNameFull);
            if (resDirPath != "" && !Directory.Exists(resDirPath))
                Directory.CreateDirectory(resDirPath);
            
            return resultsFileNameFull;
        }
        #endregion old style
        #region helpers
        private static string GetAppName()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            return assembly.GetName().Name;
        }
        internal static string GetItemId(DateTime captureDateTime)
        {
            return string.Format("{0:yyyyMMdd}_{1:HHmmss}", captureDateTime, captureDateTime);
        }
        internal static string GetScanId(DateTime captureDateTime)
        {
            // ff adds hundredths of a second, so two captures within the same second still get
            // separate item folders unless they fall in the same hundredth.
            return string.Format("{0:yyyyMMdd}_{1:HHmmss}_{2:ff}", captureDateTime, captureDateTime, captureDateTime); //fff gives .NNN
        }
        internal static string ResultsDayFolder(DateTime captureDateTime, string appName = "")
        {
            // With no app name given, the executing assembly's name is used, so every caller of
            // the one-argument form shares the same day folder.
            if (string.IsNullOrWhiteSpace(appName))
            { appName = GetAppName(); }

            return System.IO.Path.Combine(DefaultResultRootFolder, string.Format(appName + "_{0:yyyyMMdd}", captureDateTime));
        }
        internal static string ResultsFolder(string resultsDayFolder, string itemId)
        {
            return System.IO.Path.Combine(resultsDayFolder, string.Format("Item_{0}", itemId));
        }
        internal static string CreateResultsParentFolder()
        {
            if (!System.IO.Directory.Exists(DefaultResultRootFolder))
                System.IO.Directory.CreateDirectory(DefaultResultRootFolder);

            return DefaultResultRootFolder;
        }
        internal static string CreateResultsDayFolder(DateTime captureDateTime)
        {
            CreateResultsParentFolder();
            //Day folder for that given day would have all orders for that day.
            if (!System.IO.Directory.Exists(ResultsDayFolder(captureDateTime)))
                System.IO.Directory.CreateDirectory(ResultsDayFolder(captureDateTime));

            return ResultsDayFolder(captureDateTime);
        }
        #endregion helpers

        /// <summary>
        /// Requirement: Image/Data capture, filed projects based on daily subfolders, including a subsubfolder for each tiem with itemID title
        /// </summary>
        internal static string CreateResultsItemFolder(DateTime captureDateTime, string scanId = "")
        {
            CreateResultsParentFolder();
            if (string.IsNullOrWhiteSpace(scanId))
                scanId = GetScanId(captureDateTime);
            // An existing item folder is reused, so a repeated scanId sends output to the same
            // folder.
            var resultsFolder= System.IO.Path.Combine(CreateResultsDayFolder(captureDateTime), string.Format("Item_{0}", scanId));
            if (!System.IO.Directory.Exists(resultsFolder))
                System.IO.Directory.CreateDirectory(resultsFolder);

            return resultsFolder;
        }
    }
}
