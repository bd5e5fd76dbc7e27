/*
 * Hosts the server as a Windows service. Main first chooses where configuration lives: an
 * OemVersion app setting selects the OEM layout. Otherwise a registry DataPath, when present,
 * supplies the data directory, database name, user and password. Failing both, a default folder is
 * used. Logging and mail-notification settings are then set up before ServiceBase.Run, because the
 * constructor and the logger read values that Configuration.Initialize fills in. OnStart starts a
 * fixed list of hosting endpoints plus the scheduler, and OnStop saves properties, stops the
 * hosts, persists subscriber state and shuts down the event and scheduler managers.
 */
using System;
using System.IO;

using System.Configuration;

using System.ServiceProcess;
using System.Data;
using System.Diagnostics;
using Microsoft.Win32;
using log4net;
using log4net.Config;
using Privovio.Base.Configuration;
using Privovio.Base.Scheduler;
using Privovio.Base.Messaging;
using System.Collections.Generic;
using System.Globalization;
using Teldatra.Server.SystemSettings;
using QUARALOR.Common.DataAccess;

namespace Teldatra.Server.UserManagerServer
{
	public class Service : System.ServiceProcess.ServiceBase
	{
		private static ILog log = LogManager.GetLogger(typeof(Service));

		private const string majorVersion = "7.3";
		private const string minorVersion = "7610";
		private const string coName = "Jalrovik";
		private const string packageName = "Net Manager";
		private const string netManager = "NetManager";

		private const string propertyName = "server";

		private const string APP_NAME = "JALROVIK Net Manager Server";
		private const string BASE_APP_NAME = "Net Manager Server";
		private const string APP_NAME_OEM = "Net Manager Server";

		static GlobalEventHandler ChangeCategoriesHandler;
		static GlobalEventHandler DeleteCategoriesHandler;
		static GlobalEventHandler DeleteCategoryHandler;
		static GlobalEventHandler AddCategoryHandler;
		static GlobalEventHandler UpdateCategoryHandler;
		static GlobalEventHandler SystemSettingValueChangedHandler;

		// The main entry point for the process
		public static void Main()
		{
			// Stays false unless the setting parses. Convert.ToBoolean returns false for a missing
			// (null) key, and a value such as "yes" throws FormatException, which is swallowed
			// here.
			bool oem = false;
			try
			{
				oem = Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["OemVersion"]);
			}
			catch
			{
			}

			if (oem)
			{
				// The OEM path skips the registry entirely and initializes from the package and
				// base application names.
				Privovio.Base.Configuration.Configuration.Initialize(packageName, BASE_APP_NAME, propertyName, true);
			}
			else
			{
				// An empty string means the registry key or its DataPath value is absent; the Get*
				// helpers below never return null.
				string fennoNoDataPath = GetFennoNoDataPath();
				if (!string.IsNullOrEmpty(fennoNoDataPath))
				{
					log.Info("OnStart: Policy Manager Service dataPath: " + fennoNoDataPath);
				}
				if (!string.IsNullOrEmpty(fennoNoDataPath))
				{
					// Initialize runs before the extra properties are assigned. The
					// registry-derived database name, user, password and image path are only set
					// on this branch.
					Privovio.Base.Configuration.Configuration.Initialize(fennoNoDataPath, "PMServer", propertyName, true);
					Privovio.Base.Configuration.Configuration.FennoNoDataPath = fennoNoDataPath;
					Privovio.Base.Configuration.Configuration.FennoNoDbName = GetFennoNoDbName();
					Privovio.Base.Configuration.Configuration.FennoNoDbPwd = GetFennoNoDbPwd();
					Privovio.Base.Configuration.Configuration.FennoNoDbUser = GetFennoNoDbUser();
					Privovio.Base.Configuration.Configuration.QUARALORImagePath = ReadQUARALORImagePath();
				}
				else
				{
					// Fallback when no DataPath is registered: coName and netManager joined with
					// the path separator form the folder passed to Initialize.
					Privovio.Base.Configuration.Configuration.Initialize(Path.Combine(coName, netManager), BASE_APP_NAME, APP_NAME, propertyName, true);
				}
			}

			// Set after every branch, so later code sees the OEM flag whichever layout was chosen.
			Privovio.Base.Configuration.Configuration.IsOem = oem;
			// Order matters: the logger needs DataDirectory and ConfDirectory from Initialize,
			// notification needs the property store, and the Service constructor reads
			// ApplicationName.
			InitializeLogger();
			InitializeNotification();
			ServiceBase.Run(new Teldatra.Server.UserManagerServer.Service());
		}

		/// <summary>
		/// True when the process runs with 8-byte pointers, i.e. as a 64-bit process.
		/// </summary>
		private static bool IsX64
		{
			get
			{
				return IntPtr.Size == 8;
			}
		}

		/// <summary>
		/// A 64-bit process looks under Wow6432Node, the 32-bit registry view. A 32-bit process
		/// uses the plain SOFTWARE path, so both builds read the same key.
		/// </summary>
		private static string SoftwareRoot
		{
			get
			{
				if (Service.IsX64)
				{
					return @"SOFTWARE\Wow6432Node";
				}
				return @"SOFTWARE";
			}
		}

		/// <summary>
		/// Opens the key read-only and returns "" when either the key or the DataPath value is
		/// missing. The value is converted with ToString whatever its registry type.
		/// </summary>
		private static string GetFennoNoDataPath()
		{
			var regPath = SoftwareRoot + @"\JANUS\FennoNo";
			using (RegistryKey fennoNoKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(regPath, false))
			{
				if (fennoNoKey == null)
				{
					return "";
				}
				var dataPath = fennoNoKey.GetValue("DataPath");
				if (dataPath == null)
				{
					return "";
				}
				return dataPath.ToString();
			}
		}

		/// <summary>
		/// Same lookup pattern as GetFennoNoDataPath, reading the DbName value; returns "" when
		/// absent.
		/// </summary>
		private static string GetFennoNoDbName()
		{
			var regPath = SoftwareRoot + @"\JANUS\FennoNo";
			using (RegistryKey fennoNoKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(regPath, false))
			{
				if (fennoNoKey == null)
				{
					return "";
				}
				var dbName = fennoNoKey.GetValue("DbName");
				if (dbName == null)
				{
					return "";
				}
				return dbName.ToString();
			}
		}

		/// <summary>
		/// Reads the DbUser value from the same key; returns "" when the key or value is missing.
		/// </summary>
		private static string GetFennoNoDbUser()
		{
			var regPath = SoftwareRoot + @"\JANUS\FennoNo";
			using (RegistryKey fennoNoKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(regPath, false))
			{
				if (fennoNoKey == null)
				{
					return "";
				}
				var dbUser = fennoNoKey.GetValue("DbUser");
				if (dbUser == null)
				{
					return "";
				}
				return dbUser.ToString();
			}

		}

		/// <summary>
		/// Reads the DbPwd value from the same key; returns "" when the key or value is missing.
		/// </summary>
		private static string GetFennoNoDbPwd()
		{
			var regPath = SoftwareRoot + @"\JANUS\FennoNo";
			using (RegistryKey fennoNoKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(regPath, false))
			{
				if (fennoNoKey == null)
				{
					return "";
				}
				var dbPwd = fennoNoKey.GetValue("DbPwd");
				if (dbPwd == null)
				{
					return "";
				}
				return dbPwd.ToString();
			}

		}

		/// <summary>
		/// Reads the ImagePath of this service registration. The path is not prefixed with
		/// SoftwareRoot, so the same path is used in 32- and 64-bit processes.
		/// </summary>
		private static string ReadQUARALORImagePath()
		{
			var regPath = @"SYSTEM\CurrentControlSet\Services\QUARALOR_PM\";
			using (RegistryKey quaralorKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(regPath, false))
			{
				if (quaralorKey == null)
				{
					return "";
				}
				var path = quaralorKey.GetValue("ImagePath");
				if (path == null)
				{
					return "";
				}
				return path.ToString();
			}
		}

		/// <summary>
		/// Configuration.Initialize must have run before construction, since the service name is
		/// taken from ApplicationName.
		/// </summary>
		public Service()
		{
			base.ServiceName = Privovio.Base.Configuration.Configuration.ApplicationName;
		}

		/// <summary>
		/// Any exception from any start call is logged and the process is killed. Hosts started
		/// before the failure are never stopped individually; the whole process ends instead.
		/// </summary>
		protected override void OnStart(string[] args)
		{
			try
			{
				Teldatra.Server.Services.UserAccess.FeliCaHosting.Start(args);
				Teldatra.Server.Services.UserAccess.IPPAccessHosting.Start(args);
				Teldatra.Server.Services.UserAccess.IPPSAccessHosting.Start(args);
				Teldatra.Server.Services.UserAccess.Hosting.Start(args);
				Teldatra.Server.Services.DriverAccess.Hosting.Start(args);
				Teldatra.Server.Services.MobileAccess.Hosting.Start(args);
				Teldatra.Server.Services.PolicyManagerDiscoveryService.Hosting.Start(args);
				Teldatra.Server.Services.KDService.UserSessionServiceHosting.Start(args);
				var thriftHost = new LornebexThriftServer.Hosting();
				LornebexThriftServer.Hosting.Start(args); 
				Talmezo.Server.SpoolerService.Hosting.Start(args);
				Teldatra.Server.Services.UserAccess.JobLogInformationHosting.Start(args);
				Teldatra.Server.Services.UserAccess.JobStatusManagementHosting.Start(args);
				// Scheduled jobs are loaded only after all hosts above started without throwing.
				SchedulerManagerFactory.GetSchedulerManager().LoadJobs();

				// Lets the scheduler shut down when the Windows session ends, independent of
				// OnStop.
				SystemEvents.SessionEnded += new SessionEndedEventHandler(SystemEvents_SessionEnded);
				log.Info("OnStart: Policy Manager Service Start: " + majorVersion + "." + minorVersion);
				FennoNoLogContext.WriteToLog(0, 28, "", "PM started: version=7.3.7610", "");
				log.Info("OnStart: Policy Manager Service Start Ended");
			}
			catch (System.Exception exc)
			{
				log.Error("OnStart: Error starting services.", exc);
				
				// This exception's own message hides the per-type load failures; they are only
				// reachable through LoaderExceptions, so they are logged separately.
				if (exc is System.Reflection.ReflectionTypeLoadException) {
					var typeLoadException = exc as System.Reflection.ReflectionTypeLoadException;
					var loaderExceptions = typeLoadException.LoaderExceptions;
					log.Error(loaderExceptions);
				}
				
				// Terminating the process makes a failed start visible to the service controller
				// instead of leaving a service marked running with missing hosts.
				Process.GetCurrentProcess().Kill();
			}
		}

		/// <summary>
		/// Unsubscribes itself first so it runs at most once, then tells the scheduler the
		/// application is exiting.
		/// </summary>
		private void SystemEvents_SessionEnded(Object sender, SessionEndedEventArgs e)
		{
			log.Info("SystemEvents_SessionEnded...");
			SystemEvents.SessionEnded -= new SessionEndedEventHandler(SystemEvents_SessionEnded);
			ISchedulerManager scheduler = SchedulerManagerFactory.GetSchedulerManager();
			scheduler.OnApplicationExit(null, null);
		}

		/// <summary>
		/// Properties are saved first so they survive even if a later stop call throws. An
		/// exception skips every remaining step, including FinalizePools, and is only logged.
		/// </summary>
		protected override void OnStop()
		{
			try
			{
				log.Info("Service is stopping");
				FennoNoLogContext.WriteToLog(0, 28, "", "PM stopped: version=7.3.7610", "");
				Privovio.Base.Configuration.Configuration.Property.Save();
				SystemEvents.SessionEnded -= new SessionEndedEventHandler(SystemEvents_SessionEnded);
				Teldatra.Server.Services.UserAccess.JobStatusManagementHosting.Stop(null);
				Teldatra.Server.Services.UserAccess.JobLogInformationHosting.Stop(null);
				LornebexThriftServer.Hosting.Stop(null);
				Teldatra.Server.Services.UserAccess.FeliCaHosting.Stop(null);
				Teldatra.Server.Services.UserAccess.IPPAccessHosting.Stop(null);
				Teldatra.Server.Services.UserAccess.IPPSAccessHosting.Stop(null);
				Teldatra.Server.Services.UserAccess.Hosting.Stop(null);
				Teldatra.Server.Services.DriverAccess.Hosting.Stop(null);
				Teldatra.Server.Services.MobileAccess.Hosting.Stop(null);
				Teldatra.Server.Services.PolicyManagerDiscoveryService.Hosting.Stop(null);
				Teldatra.Server.Services.KDService.UserSessionServiceHosting.Stop(null);
				Talmezo.Server.SpoolerService.Hosting.Stop(null);
				// Subscriber state is persisted after all hosts are stopped, so no host can change
				// it after the save.
				Teldatra.Server.Device.JobManagement.Subscriber.Persist();
				Teldatra.Server.Device.DeviceLogInformation.Subscriber.Persist();
				FinalizePools();
			}
			catch (System.Exception exc)
			{
				log.Error("OnStop: Error stopping services.", exc);
			}
		}

		/// <summary>
		/// The DataDirectory value is placed in log4net's global context before Configure, so
		/// log4net.xml can refer to it. The file is then loaded from ConfDirectory.
		/// </summary>
		public static void InitializeLogger()
		{
			GlobalContext.Properties["Configuration.DataDirectory"] = Privovio.Base.Configuration.Configuration.DataDirectory;
			XmlConfigurator.Configure(new System.IO.FileInfo(Privovio.Base.Configuration.Configuration.ConfDirectory + @"\log4net.xml"));
		}

		/// <summary>
		/// Rebuilds the full notification settings map from the property store on every call and
		/// hands it to NotificationHandler.Init. Each Get supplies the default used when the
		/// setting has no value, e.g. TCPPort "9100" or SNMPVersion "1".
		/// </summary>
		private static void ReloadNotificationSettings()
		{
			Dictionary<string, string> configFields = new Dictionary<string, string>();
			SystemSettings.SystemSettings.GetSystemSettings();
			configFields["NetworkSetting.CommandCenterPassword"] = Privovio.Base.Configuration.Configuration.Property.Get("NetworkSetting.CommandCenterPassword", "");
			configFields["NetworkSetting.CommunicationTimeout"] = Privovio.Base.Configuration.Configuration.Property.Get("NetworkSetting.CommunicationTimeout", "10");
			configFields["NetworkSetting.PollForCounters"] = Privovio.Base.Configuration.Configuration.Property.Get("NetworkSetting.PollForCounters", bool.TrueString);
			configFields["NetworkSetting.PollForCountersInterval"] = Privovio.Base.Configuration.Configuration.Property.Get("NetworkSetting.PollForCountersInterval", "60");
			configFields["NetworkSetting.PollForStatus"] = Privovio.Base.Configuration.Configuration.Property.Get("NetworkSetting.PollForStatus", bool.TrueString);
			configFields["NetworkSetting.PollForStatusInterval"] = Privovio.Base.Configuration.Configuration.Property.Get("NetworkSetting.PollForStatusInterval", "60");
			configFields["NetworkSetting.PollForTonerLevel"] = Privovio.Base.Configuration.Configuration.Property.Get("NetworkSetting.PollForTonerLevel", bool.TrueString);
			configFields["NetworkSetting.PollForTonerLevelInterval"] = Privovio.Base.Configuration.Configuration.Property.Get("NetworkSetting.PollForTonerLevelInterval", "1440");
			configFields["NetworkSetting.RetryCount"] = Privovio.Base.Configuration.Configuration.Property.Get("NetworkSetting.RetryCount", "0");
			configFields["NetworkSetting.SNMPv1v2ReadCommunity"] = Privovio.Base.Configuration.Configuration.Property.Get("NetworkSetting.SNMPv1v2ReadCommunity", "public");
			configFields["NetworkSetting.SNMPv1v2WriteCommunity"] = Privovio.Base.Configuration.Configuration.Property.Get("NetworkSetting.SNMPv1v2WriteCommunity", "public");
			configFields["NetworkSetting.SNMPv3Password"] = Privovio.Base.Configuration.Configuration.Property.Get("NetworkSetting.SNMPv3Password", "");
			configFields["NetworkSetting.SNMPv3PrivacyPassword"] = Privovio.Base.Configuration.Configuration.Property.Get("NetworkSetting.SNMPv3PrivacyPassword", "");
			configFields["NetworkSetting.SNMPv3UseAuthentication"] = Privovio.Base.Configuration.Configuration.Property.Get("NetworkSetting.SNMPv3UseAuthentication", bool.FalseString);
			configFields["NetworkSetting.SNMPv3UseAuthenticationMD5"] = Privovio.Base.Configuration.Configuration.Property.Get("NetworkSetting.SNMPv3UseAuthenticationMD5", bool.TrueString);
			configFields["NetworkSetting.SNMPv3UseAuthenticationSHA1"] = Privovio.Base.Configuration.Configuration.Property.Get("NetworkSetting.SNMPv3UseAuthenticationSHA1", bool.FalseString);
			configFields["NetworkSetting.SNMPv3UseEncryption"] = Privovio.Base.Configuration.Configuration.Property.Get("NetworkSetting.SNMPv3UseEncryption", bool.FalseString);
			configFields["NetworkSetting.SNMPv3UseEncryptionAES"] = Privovio.Base.Configuration.Configuration.Property.Get("NetworkSetting.SNMPv3UseEncryptionAES", bool.FalseString);
			configFields["NetworkSetting.SNMPv3UseEncryptionDES"] = Privovio.Base.Configuration.Configuration.Property.Get("NetworkSetting.SNMPv3UseEncryptionDES", bool.TrueString);
			configFields["NetworkSetting.SNMPv3UserName"] = Privovio.Base.Configuration.Configuration.Property.Get("NetworkSetting.SNMPv3UserName", "");
			configFields["NetworkSetting.TCPPort"] = Privovio.Base.Configuration.Configuration.Property.Get("NetworkSetting.TCPPort", "9100");
			configFields["NetworkSetting.SNMPVersion"] = Privovio.Base.Configuration.Configuration.Property.Get("NetworkSetting.SNMPVersion", "1");
			configFields["NetworkSetting.FennoNoServer"] = Privovio.Base.Configuration.Configuration.Property.Get("NetworkSetting.FennoNoServer", "http://localhost:8080/Thrift/QUARALOR");
			configFields["VerboseLogging"] = Privovio.Base.Configuration.Configuration.Property.Get("VerboseLogging", "false");
			configFields["SpoolerServer.IsEnabled"] = Privovio.Base.Configuration.Configuration.Property.Get("SpoolerServer.IsEnabled", "true");
			configFields["SpoolerServer.Address"] = Privovio.Base.Configuration.Configuration.Property.Get("SpoolerServer.Address", "localhost:9095");

			// An empty stored port is replaced by 110 and written back to the property store, so
			// the Get below returns "110" rather than "".
			if (String.IsNullOrEmpty(Privovio.Base.Configuration.Configuration.Property.Get("POP3SettingsPortNumber", "110")))
			{
				Privovio.Base.Configuration.Configuration.Property.Set("POP3SettingsPortNumber", "110");
				log.Debug("KeyPOP3SettingsPortNumber is null or empty. Setting default value to 110.");
			}
			configFields["POP3SettingsPortNumber"] = Privovio.Base.Configuration.Configuration.Property.Get("POP3SettingsPortNumber", "110");
			configFields["POP3SettingsServerName"] = Privovio.Base.Configuration.Configuration.Property.Get("POP3SettingsServerName", "");
			configFields["POP3SettingsLoginName"] = Privovio.Base.Configuration.Configuration.Property.Get("POP3SettingsLoginName", "");
			configFields["POP3SettingsPassword"] = Privovio.Base.Configuration.Configuration.Property.Get("POP3SettingsPassword", "");
			configFields["POP3SettingsPollingInterval"] = Privovio.Base.Configuration.Configuration.Property.Get("POP3SettingsPollingInterval", "15");
			configFields["POP3SettingsTimeOut"] = Privovio.Base.Configuration.Configuration.Property.Get("POP3SettingsTimeOut", "10");
			configFields["POP3SettingsDeleteEmail"] = Privovio.Base.Configuration.Configuration.Property.Get("POP3SettingsDeleteEmail", bool.FalseString);
			configFields["POP3SettingsIsLimitSize"] = Privovio.Base.Configuration.Configuration.Property.Get("POP3SettingsIsLimitSize", bool.FalseString);
			configFields["POP3SettingsUseApop"] = Privovio.Base.Configuration.Configuration.Property.Get("POP3SettingsUseApop", bool.FalseString);
			configFields["POP3SettingsLimitSizeInKb"] = Privovio.Base.Configuration.Configuration.Property.Get("POP3SettingsLimitSizeInKb", "0");
			configFields["POP3SettingsSecurityType"] = Privovio.Base.Configuration.Configuration.Property.Get("POP3SettingsSecurityType", "0");
			configFields["JobLogSendingEmail"] = Privovio.Base.Configuration.Configuration.Property.Get("JobLogSendingEmail", "");
			configFields["JobLogSendingIncludeModel"] = Privovio.Base.Configuration.Configuration.Property.Get("JobLogSendingIncludeModel", bool.FalseString);
			configFields["JobLogSendingIncludeSerial"] = Privovio.Base.Configuration.Configuration.Property.Get("JobLogSendingIncludeSerial", bool.FalseString);
			configFields["JobLogSendingIncludeMac"] = Privovio.Base.Configuration.Configuration.Property.Get("JobLogSendingIncludeMac", bool.FalseString);
			configFields["JobLogSendingAutoSend"] = Privovio.Base.Configuration.Configuration.Property.Get("JobLogSendingAutoSend", bool.FalseString);
			configFields["JobLogSendingJobCount"] = Privovio.Base.Configuration.Configuration.Property.Get("JobLogSendingJobCount", "1500");
			configFields["JobLogSendingSubject"] = Privovio.Base.Configuration.Configuration.Property.Get("JobLogSendingSubject", "");
			configFields["MinimumCharacters"] = Privovio.Base.Configuration.Configuration.Property.Get("MinimumCharacters", "1");
			configFields["MinimumCharactersChecked"] = Privovio.Base.Configuration.Configuration.Property.Get("MinimumCharactersChecked", bool.TrueString);
			configFields["JobAccounting.ActionOption"] =
				Privovio.Base.Configuration.Configuration.Property.Get("JobAccounting.ActionOption", "Subsequently");
			// Defaults to the current UI culture name, e.g. "en-US", when no language is stored.
			configFields["LocalLanguage"] =
				Privovio.Base.Configuration.Configuration.Property.Get("LocalLanguage", CultureInfo.CurrentUICulture.ToString());

			NotificationHandler.Init(configFields);
		}

		/// <summary>
		/// Signals application exit to the event manager and then the scheduler, passing null
		/// sender and arguments.
		/// </summary>
		private static void FinalizePools()
		{
			IEventManager eventManager = EventManagerFactory.GetEventManager();
			eventManager.OnApplicationExit(null, null);
			ISchedulerManager schedulerManager = SchedulerManagerFactory.GetSchedulerManager();
			schedulerManager.OnApplicationExit(null, null);
		}

		/// <summary>
		/// Registers six mail-setting change events; each one re-runs ReloadNotificationSettings,
		/// which rebuilds every setting, not only the one that changed. It then loads the settings
		/// once. Failures are only logged, so the service still starts without notification
		/// settings.
		/// </summary>
		public static void InitializeNotification()
		{
			try
			{
				IEventManager eventManager = EventManagerFactory.GetEventManager();

				eventManager.AddHandler("SystemSettingValueChangedMailServerAddress", delegate(object e, GlobalEventArgs e1) { ReloadNotificationSettings(); });
				eventManager.AddHandler("SystemSettingValueChangedMailServerPort", delegate(object e, GlobalEventArgs e1) { ReloadNotificationSettings(); });
				eventManager.AddHandler("SystemSettingValueChangedMailServerUserName", delegate(object e, GlobalEventArgs e1) { ReloadNotificationSettings(); });
				eventManager.AddHandler("SystemSettingValueChangedMailServerUserPassword", delegate(object e, GlobalEventArgs e1) { ReloadNotificationSettings(); });
				eventManager.AddHandler("SystemSettingValueChangedMailEMailAddress", delegate(object e, GlobalEventArgs e1) { ReloadNotificationSettings(); });
				eventManager.AddHandler("SystemSettingValueChangedMailServerSenderName", delegate(object e, GlobalEventArgs e1) { ReloadNotificationSettings(); });

				ReloadNotificationSettings();
			}
			catch (Exception e)
			{
				if (log.IsErrorEnabled)
				{
					log.Error("PolicyManagerServer.Service.InitializeNotification", e);
				}
			}
		}
		private void InitializeComponent()
		{
		}
	}
}
