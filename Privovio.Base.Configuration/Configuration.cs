using System;
using System.Data.Common;
using System.IO;
using System.Reflection;
using FirebirdSql.Data.FirebirdClient;

namespace Privovio.Base.Configuration
{
    /// <summary>
    /// Folders, names and persisted settings of the running server program, set once at start by <see cref="Initialize(string, string, string, string, bool)"/>.
    /// </summary>
    public static class Configuration
    {
        private static string m_applicationName = string.Empty;
        private static string m_dataDirectory;
        private static Data m_property;

        /// <summary>Name of the program (the service name).</summary>
        public static string ApplicationName { get { return m_applicationName; } }

        /// <summary>Version of the program that was started.</summary>
        public static string ProductVersion
        {
            get { return (Assembly.GetEntryAssembly() ?? typeof(Configuration).Assembly).GetName().Version.ToString(); }
        }

        /// <summary>Folder of the program's data: settings, scheduler and subscriber files, spool, database files.</summary>
        public static string DataDirectory { get { return m_dataDirectory; } }

        /// <summary>Folder of the configuration files shipped with the program (log4net.xml, data connector config and scripts): the program's own folder.</summary>
        public static string ConfDirectory { get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar); } }

        /// <summary>The program's settings, kept in &lt;DataDirectory&gt;/&lt;propertyName&gt;.xml.</summary>
        public static Data Property { get { return m_property; } }

        public static bool IsOem { get; set; }

        public static string FennoNoDataPath { get; set; } = string.Empty;
        public static string FennoNoDbName { get; set; } = string.Empty;
        public static string FennoNoDbUser { get; set; } = string.Empty;
        public static string FennoNoDbPwd { get; set; } = string.Empty;
        public static string QUARALORImagePath { get; set; } = string.Empty;

        /// <summary>The "VerboseLogging" setting.</summary>
        public static bool VerboseLogging
        {
            get
            {
                bool verbose;
                return m_property != null && bool.TryParse(m_property.Get("VerboseLogging", bool.FalseString), out verbose) && verbose;
            }
        }

        /// <summary>
        /// Sets the folders and loads the settings; <paramref name="appName"/> is both the name of the program and of its data folder.
        /// </summary>
        public static void Initialize(string dataPath, string appName, string propertyName, bool commonData)
        {
            Initialize(dataPath, appName, appName, propertyName, commonData);
        }

        /// <summary>
        /// Sets the folders and loads the settings.
        /// </summary>
        /// <param name="dataPath">Folder below the application data folder (or a full path) that holds the program's data folder.</param>
        /// <param name="baseAppName">Name of the program's data folder inside <paramref name="dataPath"/>.</param>
        /// <param name="appName">Name of the program.</param>
        /// <param name="propertyName">Name of the settings file (without .xml) in the data folder.</param>
        /// <param name="commonData">true: below the machine's common application data folder; false: below the user's.</param>
        public static void Initialize(string dataPath, string baseAppName, string appName, string propertyName, bool commonData)
        {
            string root = Environment.GetFolderPath(commonData ? Environment.SpecialFolder.CommonApplicationData : Environment.SpecialFolder.ApplicationData);
            string dataDirectory = Path.Combine(root, ToLocalPath(dataPath), baseAppName);
            Directory.CreateDirectory(dataDirectory);

            Data property = new Data(propertyName);
            property.Load(Path.Combine(dataDirectory, propertyName + ".xml"));

            m_applicationName = appName;
            m_dataDirectory = dataDirectory;
            m_property = property;
        }

        /// <summary>
        /// A new (closed) connection to the FennoNo database (Firebird, on this machine) that holds the log table.
        /// </summary>
        public static DbConnection GetFennoNoLogConnection()
        {
            FbConnectionStringBuilder builder = new FbConnectionStringBuilder();
            builder.DataSource = "localhost";
            builder.Database = Path.Combine(ToLocalPath(FennoNoDataPath), FennoNoDbName);
            builder.UserID = FennoNoDbUser;
            builder.Password = FennoNoDbPwd;
            return new FbConnection(builder.ConnectionString);
        }

        // Paths are given in Windows form ("Jalrovik\NetManager"); use this system's separator.
        private static string ToLocalPath(string path)
        {
            return (path ?? string.Empty).Replace('\\', Path.DirectorySeparatorChar);
        }
    }
}
