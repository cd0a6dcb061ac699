using System;
using System.Globalization;
using System.IO;
using Microsoft.Win32;

namespace Nordetro.PROLandscape
{
    /// <summary>
    /// The program's settings, kept in the registry as the sibling products do (004 RegistryAccess).
    /// The user's settings live under HKEY_CURRENT_USER\Software\Nordetro\Pro Landscape\26.0\Settings;
    /// the installer's values (user, company, serial number) and the machine description are read
    /// from HKEY_LOCAL_MACHINE. A value that is missing gives the default written beside it.
    /// </summary>
    public static class Settings
    {
        private const string REGISTRY_FIRSTRUN = @"Software\GPL Ghostscript\DSI";
        private const string REGISTRY_FIRSTRUN_BACKUP = @"Software\Clients\DPL";
        private const int MinorVersion = 0;

        public static int MajorVersion => 26;

        internal static string REGISTRY_PROLANDSCAPE => $@"Software\Nordetro\Pro Landscape\{MajorVersion}.{MinorVersion}";

        private static string REGISTRY_SETTINGS => REGISTRY_PROLANDSCAPE + @"\Settings";

        #region registry access

        /// <summary>
        /// The key is opened by one thread at a time: Mono's registry counts two keys of one name, open
        /// at once on two threads, as one, and closing either leaves the other reading no values, so the
        /// defaults (a price adjustment's worker then wrote to the default database folder).
        /// </summary>
        private static readonly object RegistryLock = new object();

        private static string Get(string name, string defaultValue)
        {
            try
            {
                lock (RegistryLock)
                using (RegistryKey regkey = Registry.CurrentUser.OpenSubKey(REGISTRY_SETTINGS))
                {
                    string value = regkey?.GetValue(name, null)?.ToString();
                    return string.IsNullOrWhiteSpace(value) ? defaultValue : value;
                }
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        private static void Set(string name, object value)
        {
            lock (RegistryLock)
            using (RegistryKey regkey = Registry.CurrentUser.CreateSubKey(REGISTRY_SETTINGS, RegistryKeyPermissionCheck.ReadWriteSubTree))
            {
                regkey.SetValue(name, Convert.ToString(value, CultureInfo.InvariantCulture), RegistryValueKind.String);
            }
        }

        private static int GetInt(string name, int defaultValue) => int.TryParse(Get(name, null), NumberStyles.Integer, CultureInfo.InvariantCulture, out int value) ? value : defaultValue;

        private static uint GetUInt(string name, uint defaultValue) => uint.TryParse(Get(name, null), NumberStyles.Integer, CultureInfo.InvariantCulture, out uint value) ? value : defaultValue;

        private static bool GetBool(string name, bool defaultValue) => bool.TryParse(Get(name, null), out bool value) ? value : defaultValue;

        /// <summary>
        /// A folder path that ends with a separator, as 004's DatabasePath does.
        /// </summary>
        private static string Folder(string path) => path.EndsWith(@"\") || path.EndsWith("/") ? path : path + Path.DirectorySeparatorChar;

        /// <summary>
        /// Reads a value of the installer's or the machine's keys under HKEY_LOCAL_MACHINE; empty when absent.
        /// </summary>
        private static string Machine(string key, string name)
        {
            try
            {
                using (RegistryKey regkey = Registry.LocalMachine.OpenSubKey(key))
                {
                    object value = regkey?.GetValue(name, string.Empty) ?? string.Empty;
                    return value is string[] lines ? string.Join(" ", lines) : value.ToString();
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// The last non-blank value of a key, as 004 reads its first-run keys.
        /// </summary>
        private static string LastValue(string key)
        {
            using (RegistryKey regkey = Registry.CurrentUser.OpenSubKey(key))
            {
                string[] names = regkey?.GetValueNames() ?? new string[0];
                for (int i = names.Length - 1; i >= 0; i--)
                {
                    string value = regkey.GetValue(names[i], "").ToString();
                    if (!string.IsNullOrWhiteSpace(value))
                    {
                        return value;
                    }
                }
            }
            return string.Empty;
        }

        private static void SetValue(string key, string name, string value)
        {
            using (RegistryKey regkey = Registry.CurrentUser.CreateSubKey(key, RegistryKeyPermissionCheck.ReadWriteSubTree))
            {
                regkey.SetValue(name, value);
            }
        }

        #endregion

        #region paths

        /// <summary>
        /// Root of the program's data: the public documents folder on Windows, the user's local data
        /// folder where there is none (Mono on Linux).
        /// </summary>
        private static string DataRoot
        {
            get
            {
                string documents = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);
                return string.IsNullOrEmpty(documents)
                    ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Nordetro", "PRO Landscape")
                    : Path.Combine(documents, "PRO Landscape");
            }
        }

        /// <summary>
        /// Folder of the databases (Access files, the SQL Server data files, the licence files); ends with a separator.
        /// </summary>
        public static string DatabasePath
        {
            get => Folder(Get("DatabasePath", Path.Combine(DataRoot, "Database")));
            set => Set("DatabasePath", Folder(value));
        }

        public static string BackupPath
        {
            get => Get("BackupPath", Path.Combine(DataRoot, "Backup"));
            set => Set("BackupPath", value);
        }

        public static string RenderPath
        {
            get => Get("RenderPath", Path.Combine(DataRoot, "Renders"));
            set => Set("RenderPath", value);
        }

        public static string ImagePath
        {
            get => Get("ImagePath", Path.Combine(DataRoot, "Images"));
            set => Set("ImagePath", value);
        }

        public static string ReportsPath
        {
            get => Get("ReportsPath", Path.Combine(DataRoot, "Reports"));
            set => Set("ReportsPath", value);
        }

        public static string SymbolPath
        {
            get => Get("SymbolPath", Path.Combine(DataRoot, "Symbols"));
            set => Set("SymbolPath", value);
        }

        public static string Model3DPath
        {
            get => Get("3DModelPath", Path.Combine(DataRoot, "Models"));
            set => Set("3DModelPath", value);
        }

        public static string TutorialPath
        {
            get => Get("TutorialPath", Path.Combine(DataRoot, "Tutorials"));
            set => Set("TutorialPath", value);
        }

        public static string FavoritesExportPath
        {
            get => Get("FavoritesExportPath", Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            set => Set("FavoritesExportPath", value);
        }

        public static string QuoteExportPath
        {
            get => Get("QuoteExportPath", Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            set => Set("QuoteExportPath", value);
        }

        /// <summary>
        /// The Horticopia program; empty until the user has picked it.
        /// </summary>
        public static string HorticopiaPath
        {
            get => Get("HorticopiaPath", string.Empty);
            set => Set("HorticopiaPath", value);
        }

        /// <summary>
        /// The folder of the support programs (BackupUtility.exe): the installer's PathSupport, else Support beside the program.
        /// </summary>
        public static string SupportFolder
        {
            get
            {
                string result = Machine(REGISTRY_PROLANDSCAPE + @"\Environment", "PathSupport");
                return Folder(string.IsNullOrWhiteSpace(result) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Support") : result);
            }
        }

        #endregion

        #region databases

        /// <summary>
        /// Which repository the data layer builds: SQL Server (here its SQLite-backed stand-in) or Access through ODBC.
        /// </summary>
        public static RepositoryTechnology RepositoryTechnology
        {
            get => Enum.TryParse(Get("RepositoryTechnology", null), out RepositoryTechnology value) ? value : RepositoryTechnology.SQLServer;
            set => Set("RepositoryTechnology", value);
        }

        /// <summary>
        /// Access through ODBC; Database names the same file to the SQLite ODBC driver behind the DSN here (Windows' Access driver ignores it).
        /// </summary>
        private static string AccessConnectionString(string file) =>
            Get(file + "ConnectionString", $"DSN=NordetroDB64;DBQ={DatabasePath}PROLand-{file}.accdb;Database={DatabasePath}PROLand-{file}.db;DriverId=25;FIL=MS Access;ExtendedAnsiSQL=1;");

        public static string ObjectDatabaseConnectionString => AccessConnectionString("Object");

        public static string QuoteDatabaseConnectionString => AccessConnectionString("Quote");

        public static string GreenhouseDatabaseConnectionString => AccessConnectionString("Greenhouse");

        /// <summary>
        /// A SQL Server catalog of the local SQLEXPRESS instance; AttachDbFilename names its data file in DatabasePath.
        /// </summary>
        private static string SqlServerConnectionStringFor(string name, string catalog) =>
            Get("SqlServer" + name + "ConnectionString",
                $@"Server=localhost\SQLEXPRESS;Database={catalog};Trusted_Connection=True;AttachDbFilename={DatabasePath}{catalog}.mdf;");

        public static string SqlServerObjectConnectionString => SqlServerConnectionStringFor("Object", "PROLand-Object");

        public static string SqlServerQuoteConnectionString => SqlServerConnectionStringFor("Quote", "PROLand-Quote");

        public static string SqlServerGreenhouseConnectionString => SqlServerConnectionStringFor("Greenhouse", "PROLand-Greenhouse");

        public static string SqlServerMasterConnectionString => SqlServerConnectionStringFor("Master", "master");

        /// <summary>
        /// The single database of the older (002) SQL Server repository.
        /// </summary>
        public static string SqlServerConnectionString => SqlServerConnectionStringFor("", "PROLandscape");

        #endregion

        #region program state and preferences

        /// <summary>
        /// True until the user has picked a climate zone on the first start.
        /// </summary>
        public static bool IsVirgin
        {
            get => GetBool("IsVirgin", true);
            set => Set("IsVirgin", value);
        }

        /// <summary>
        /// True until the proposal setup wizard has run once.
        /// </summary>
        public static bool FirstTimeUse
        {
            get => GetBool("FirstTimeUse", true);
            set => Set("FirstTimeUse", value);
        }

        public static bool ShowOverrideWarning
        {
            get => GetBool("ShowOverrideWarning", true);
            set => Set("ShowOverrideWarning", value);
        }

        public static bool loggingEnabled
        {
            get => GetBool("LoggingEnabled", false);
            set => Set("LoggingEnabled", value);
        }

        /// <summary>
        /// 0 Error, 1 Warning, 2 Information, 3 Verbose (see LogHolder).
        /// </summary>
        public static int logLevel
        {
            get => GetInt("LogLevel", 0);
            set => Set("LogLevel", value);
        }

        public static CustomerSortOption CustomerSortOption
        {
            get => Enum.TryParse(Get("CustomerSortOption", null), out CustomerSortOption value) ? value : CustomerSortOption.LastFirstM;
            set => Set("CustomerSortOption", value);
        }

        /// <summary>
        /// Report names separated by '/'.
        /// </summary>
        public static string DefaultTemplates
        {
            get => Get("DefaultTemplates", string.Empty);
            set => Set("DefaultTemplates", value);
        }

        /// <summary>
        /// The USDA climate zones picked by the user, zone N at bit N.
        /// </summary>
        public static int ClimateZone
        {
            get => GetInt("ClimateZone", 0);
            set => Set("ClimateZone", value);
        }

        public static int ThumbnailSize => GetInt("ThumbnailSize", 96);

        public static int BigThumbnailSize => GetInt("BigThumbnailSize", 256);

        public static float PriceGridFontSize
        {
            get => float.TryParse(Get("PriceGridFontSize", null), NumberStyles.Float, CultureInfo.InvariantCulture, out float value) ? value : 9f;
            set => Set("PriceGridFontSize", value);
        }

        /// <summary>
        /// Which name symbols show: 0 common, 1 botanical, 2 Spanish (DisplaySymbolAs).
        /// </summary>
        public static int ShowSymbolAs() => GetInt("ShowSymbolAs", DisplaySymbolAs.CommonName);

        public static bool QuickBooksIntegration => GetBool("QuickBooksIntegration", false);

        public static string QuickBooksCompany => Get("QuickBooksCompany", string.Empty);

        /// <summary>
        /// The QuickBooks income account kept for a company; empty when none was kept.
        /// </summary>
        public static string GetIncomeAccountListID(string company)
        {
            try
            {
                using (RegistryKey regkey = Registry.CurrentUser.OpenSubKey(Path.Combine(REGISTRY_PROLANDSCAPE, "QuickBooks", company ?? string.Empty)))
                {
                    return regkey?.GetValue("IncomeAccountListID", string.Empty).ToString() ?? string.Empty;
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        #endregion

        #region search selections (SearchForm)

        public static uint CategorySelection
        {
            get => GetUInt("CategorySelection", 0x80000000u);
            set => Set("CategorySelection", value);
        }

        public static uint SunSelection
        {
            get => GetUInt("SunSelection", 0x80000000u);
            set => Set("SunSelection", value);
        }

        public static uint FlowerColorSelection
        {
            get => GetUInt("FlowerColorSelection", 0x80000000u);
            set => Set("FlowerColorSelection", value);
        }

        public static uint FlowerSeasonSelection
        {
            get => GetUInt("FlowerSeasonSelection", 0x80000000u);
            set => Set("FlowerSeasonSelection", value);
        }

        public static uint ClimateZoneSelection
        {
            get => GetUInt("ClimateZoneSelection", 0x80000000u);
            set => Set("ClimateZoneSelection", value);
        }

        /// <summary>
        /// 0 contains, 1 begins with, 2 ends with.
        /// </summary>
        public static uint NameComparisonType
        {
            get => GetUInt("NameComparisonType", 0);
            set => Set("NameComparisonType", value);
        }

        public static uint AllSizesSelection
        {
            get => GetUInt("AllSizesSelection", 1);
            set => Set("AllSizesSelection", value);
        }

        public static int HeightFromSelection
        {
            get => GetInt("HeightFromSelection", 0);
            set => Set("HeightFromSelection", value);
        }

        public static int HeightToSelection
        {
            get => GetInt("HeightToSelection", 0);
            set => Set("HeightToSelection", value);
        }

        public static string NameSelection
        {
            get => Get("NameSelection", string.Empty);
            set => Set("NameSelection", value);
        }

        public static bool DeerResistantSelection
        {
            get => GetBool("DeerResistantSelection", false);
            set => Set("DeerResistantSelection", value);
        }

        public static bool DroughtTolerantSelection
        {
            get => GetBool("DroughtTolerantSelection", false);
            set => Set("DroughtTolerantSelection", value);
        }

        public static bool InteriorPlantSelection
        {
            get => GetBool("InteriorPlantSelection", false);
            set => Set("InteriorPlantSelection", value);
        }

        #endregion

        #region registration

        public static string RegisteredUser => Machine(REGISTRY_PROLANDSCAPE + @"\Environment", "UserName");

        public static string Company => Machine(REGISTRY_PROLANDSCAPE + @"\Environment", "FirmName");

        public static string SerialNumber => Machine(REGISTRY_PROLANDSCAPE + @"\Environment", "SerialNumber");

        /// <summary>
        /// The encrypted trial/registration record "yyyy-MM-dd|days" (see Registration). A machine
        /// that has neither this nor its backup is a fresh one: its 15-day trial starts now.
        /// </summary>
        public static string FirstRunValue
        {
            get
            {
                string value = LastValue(REGISTRY_FIRSTRUN);
                if (string.IsNullOrWhiteSpace(value) && string.IsNullOrWhiteSpace(FirstRunValueBackup))
                {
                    DateTime time = NetworkTime;
                    value = new StupidSimpleEncryption().Encrypt($"{time.Year:0000}-{time.Month:00}-{time.Day:00}|15");
                    FirstRunValue = value;
                    FirstRunValueBackup = value;
                }
                return value;
            }
            set => SetValue(REGISTRY_FIRSTRUN, "Start5", value);
        }

        public static string FirstRunValueBackup
        {
            get => LastValue(REGISTRY_FIRSTRUN_BACKUP);
            set => SetValue(REGISTRY_FIRSTRUN_BACKUP, "Init5", value);
        }

        private static DateTime _networkTime = DateTime.MinValue;

        /// <summary>
        /// The time of a time server, taken once per run.
        /// </summary>
        public static DateTime NetworkTime
        {
            get
            {
                if (_networkTime == DateTime.MinValue)
                {
                    _networkTime = NTP.GetNetworkTime();
                }
                return _networkTime;
            }
        }

        public static void DisplayRegistrationInfo()
        {
            using (RegistrationDialog dialog = new RegistrationDialog())
            {
                dialog.ShowDialog();
            }
        }

        #endregion

        #region PC identification

        public static string ProcessorName => Machine(@"HARDWARE\DESCRIPTION\System\CentralProcessor\0", "ProcessorNameString");

        public static string Identifier => Machine(@"HARDWARE\DESCRIPTION\System\CentralProcessor\0", "Identifier");

        public static string WindowsVersion => Machine(@"software\Microsoft\Windows NT\CurrentVersion", "ProductName");

        public static string WindowsSPVersion => Machine(@"software\Microsoft\Windows NT\CurrentVersion", "CSDVersion");

        public static string SystemProductName => Machine(@"hardware\description\System\BIOS", "SystemProductName");

        public static string SystemManufacturer => Machine(@"hardware\description\System\BIOS", "SystemManufacturer");

        public static string BaseBoardProduct => Machine(@"hardware\description\System\BIOS", "BaseBoardProduct");

        public static string SystemBiosVersion => Machine(@"HARDWARE\DESCRIPTION\System", "SystemBiosVersion");

        public static string Language => Machine($@"Software\Nordetro\{MajorVersion}.{MinorVersion}", "Language");

        #endregion
    }

    /// <summary>
    /// The values of Settings.ShowSymbolAs().
    /// </summary>
    public static class DisplaySymbolAs
    {
        public const int CommonName = 0;
        public const int Botanical = 1;
        public const int Spanish = 2;
    }
}
