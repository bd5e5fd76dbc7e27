/*
 * Exposes each spooler setting as a typed static property that reads the current string from one
 * shared ISystemSettings object on every access. Each property converts that string to a bool,
 * int, long, double, DateTime or path. The static constructor fetches the settings object once and
 * then has SpoolerDefaults register default values; both steps finish before any property can be
 * read. Most numeric and date properties catch conversion failures and return a fixed fallback.
 * Most bool properties and the three ints for job-number retries and file lengths have no catch,
 * so a malformed stored value throws to the caller.
 */
using System;
using System.Linq;
using Teldatra.Server.SystemSettings;
using System.Globalization;
using System.IO;

namespace Talmezo.Server.SpoolerSettings
{
	/// <summary>
	/// SpoolerController class
	/// </summary>
	public class SpoolerController
	{
		/// <summary>
		/// SystemSettings
		/// </summary>
		private static Teldatra.Server.SystemSettings.ISystemSettings systemSettings;

		/// <summary>
		/// Class Initialization
		/// </summary>
		static SpoolerController()
		{
			// Runs once, before the first use of any static member, so every getter reads through
			// this one instance.
			systemSettings = Teldatra.Server.SystemSettings.SystemSettings.GetSystemSettings();

			SpoolerDefaults.Initialize();
		}

		/// <summary>
		/// Initialize the spooler-setting 
		/// </summary>
		public static void Initialize()
		{
			//Initialization is done in static constructor
		}

		/// <summary>
		/// DefaultIppUrl
		/// </summary>
		public static string DefaultIppUrl
		{
			get
			{
				return systemSettings.GetOption(SpoolerConstants.KeyJobDefaultIppUrl);
			}
		}

		/// <summary>
		/// ConnectionString
		/// </summary>
		public static string ConnectionString
		{
			get
			{
				return systemSettings.GetOption(SpoolerConstants.KeyJobConnectionString);
			}
		}
		/// <summary>
		/// Get DoScheduledPurgingJobs from system settings
		/// </summary>
		public static bool DoScheduledPurgingJobs
		{
			get
			{
				try
				{
					// SpoolerDefaults registers an empty string for this key, so an unset option
					// means scheduled purging is on. GetOption is called a second time for the
					// parse.
					if (systemSettings.GetOption(SpoolerConstants.KeyDoScheduledPurgingJobs) == "")
					{
						return true;
					}
					return bool.Parse(systemSettings.GetOption(SpoolerConstants.KeyDoScheduledPurgingJobs));
				}
				catch
				{
					// bool.Parse throws on anything but true or false in any letter case, so a
					// value such as yes or 1 also turns scheduled purging on.
					return true;
				}
			}
		}
		/// <summary>
		/// Purging job interval
		/// </summary>
		public static int PurgingJobsInterval
		{
			get
			{
				try
				{
					return Convert.ToInt32(systemSettings.GetOption(SpoolerConstants.KeyPurgingJobsInterval));
				}
				catch
				{
					// Reached only when the conversion throws, for example for text such as abc or
					// a number beyond Int32. Any text that parses, including the registered
					// default, is returned as it is.
					return 1;
				}
			}
		}
		/// <summary>
		/// Time to be run for every job
		/// </summary>
		public static DateTime TimeToPurgingJobs
		{
			get
			{
				try
				{
					return DateTime.Parse(systemSettings.GetOption(SpoolerConstants.KeyTimeToPurgingJobs));
				}
				catch
				{
					// Falls back to 03:00 local time on the current date when the stored text does
					// not parse as a date.
					return new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 3, 0, 0);
				}
			}
		}

		/// <summary>
		/// StorageLocation
		/// </summary>
		public static string StorageLocation
		{
			get
			{
				return systemSettings.GetOption(SpoolerConstants.KeyJobStoragePath);
			}
		}

		/// <summary>
		/// IsStorageLocationRequireAES
		/// </summary>
		public static bool IsStorageLocationRequireAES
		{
			get
			{
				// Convert.ToBoolean accepts True or False in any letter case and returns false for
				// null. Any other text throws, since there is no catch here.
				return Convert.ToBoolean(systemSettings.GetOption(SpoolerConstants.KeyIsStorageLocationRequireAES));
			}
		}

		/// <summary>
		/// RealTimeAccounting
		/// </summary>
		public static bool RealTimeAccounting
		{
			get
			{
				return Convert.ToBoolean(systemSettings.GetOption(SpoolerConstants.KeyRealTimeAccounting));
			}
		}

		/// <summary>
		/// JobDeleteAfterAccountError
		/// </summary>
		public static bool JobDeleteAfterAccountError
		{
			get
			{
				return Convert.ToBoolean(systemSettings.GetOption(SpoolerConstants.KeyJobDeleteAfterAccountError));
			}
		}

		/// <summary>
		/// JobDeleteAfterInvalidUserID
		/// </summary>
		public static bool JobDeleteAfterInvalidUserID
		{
			get
			{
				return Convert.ToBoolean(systemSettings.GetOption(SpoolerConstants.KeyJobDeleteAfterInvalidUserID));
			}
		}

		/// <summary>
		/// SystemSettings_Instance
		/// </summary>
		public static ISystemSettings SystemSettings_Instance
		{
			get
			{
				return systemSettings;
			}
		}

		/// <summary>
		/// AppendWaitingPeriod
		/// </summary>
		public static int AppendWaitingPeriod
		{
			get
			{
				try
				{
					// Returns 0 instead of throwing when the stored text is not an integer. The
					// registered default is 5000.
					return Convert.ToInt32(systemSettings.GetOption(SpoolerConstants.KeyJobAppendWaitingPeriod));
				}
				catch
				{
					return 0;
				}
			}
		}

		/// <summary>
		/// PauseWaitingPeriod
		/// </summary>
		public static int PauseWaitingPeriod
		{
			get
			{
				try
				{
					return Convert.ToInt32(systemSettings.GetOption(SpoolerConstants.KeyJobPauseWaitingPeriod));
				}
				catch
				{
					return 0;
				}
			}
		}

		/// <summary>
		/// Initialize the storage directory
		/// </summary>
		public static void InitializeStorageDirectory()
		{
			if (!Directory.Exists(StorageLocation))
			{
				// CreateDirectory also creates any missing parent folders, so a nested storage
				// path is built in one call.
				Directory.CreateDirectory(StorageLocation);
			}
		}

		/// <summary>
		/// DefaultExpireDay
		/// </summary>
		public static int DefaultExpireDay
		{
			get
			{
				try
				{
					return Convert.ToInt32(systemSettings.GetOption(SpoolerConstants.KeyJobDefaultExpireDay));
				}
				catch
				{
					return 0;
				}
			}
		}

		/// <summary>
		/// ReleasingErrorTimeout
		/// </summary>
		public static int ReleasingErrorTimeout
		{
			get
			{
				try
				{
					return Convert.ToInt32(systemSettings.GetOption(SpoolerConstants.KeyJobReleasingErrorTimeout));
				}
				catch
				{
					return 0;
				}
			}
		}

		/// <summary>
		/// ReleasingMaxTimeout
		/// </summary>
		public static int ReleasingMaxTimeout
		{
			get
			{
				try
				{
					return Convert.ToInt32(systemSettings.GetOption(SpoolerConstants.KeyJobReleasingMaxTimeout));
				}
				catch
				{
					return 0;
				}
			}
		}

		/// <summary>
		/// MaxStorageSpace
		/// </summary>
		public static long MaxStorageSpace
		{
			get
			{
				try
				{
					// Int64 is needed because the default from SpoolerDefaults, 5368709120, is
					// above Int32.MaxValue (2147483647), and Convert.ToInt32 would throw on it.
					return Convert.ToInt64(systemSettings.GetOption(SpoolerConstants.KeyJobMaxStorageSpace));
				}
				catch
				{
					return 0;
				}
			}
		}


		/// <summary>
		/// MaxStoragePercentage
		/// </summary>
		public static double MaxStoragePercentage
		{
			get
			{
				try
				{
					// Parsing with the en-US number format makes the dot in the default 0.2 the
					// decimal separator whatever the server's culture is, so the value is read as
					// 0.2.
					return Convert.ToDouble(systemSettings.GetOption(SpoolerConstants.KeyJobMaxStorageSpacePercentage), CultureInfo.GetCultureInfo("en-US").NumberFormat);
				}
				catch
				{
					return 0;
				}
			}
		}

		/// <summary>
		/// WarningPercentageLimit
		/// </summary>
		public static double WarningPercentageLimit
		{
			get
			{
				try
				{
					return Convert.ToDouble(systemSettings.GetOption(SpoolerConstants.KeyJobWarningPercentageLimit), CultureInfo.GetCultureInfo("en-US").NumberFormat);
				}
				catch
				{
					return 0;
				}
			}
		}

		/// <summary>
		/// WarningStorageNoticeSent
		/// </summary>
		public static bool WarningStorageNoticeSent
		{
			get
			{
				// Flags like this one default to False. The getter only converts the stored text,
				// and no method here writes the option back.
				return Convert.ToBoolean(systemSettings.GetOption(SpoolerConstants.KeyJobWarningStorageNoticeSent));
			}
		}

		/// <summary>
		/// ScheduleLoadingDone
		/// </summary>
		public static bool ScheduleLoadingDone
		{
			get
			{
				return Convert.ToBoolean(systemSettings.GetOption(SpoolerConstants.KeyJobScheduleLoadingDone));
			}
		}

		/// <summary>
		/// ThisProperShutDown
		/// </summary>
		public static bool ThisProperShutDown
		{
			get
			{
				return Convert.ToBoolean(systemSettings.GetOption(SpoolerConstants.KeyJobThisProperShutDown));
			}
		}

		/// <summary>
		/// LastProperShutDown
		/// </summary>
		public static bool LastProperShutDown
		{
			get
			{
				return Convert.ToBoolean(systemSettings.GetOption(SpoolerConstants.KeyJobLastProperShutDown));
			}
		}

		/// <summary>
		/// SendPrintIfDeviceError
		/// </summary>
		public static bool SendPrintIfDeviceError
		{
			get
			{
				return Convert.ToBoolean(systemSettings.GetOption(SpoolerConstants.KeyJobSendPrintIfDeviceError));
			}
		}

        /// <summary>
        /// SearchJobNumberRetry
        /// </summary>
        public static int SearchJobNumberRetry
        {
            get
            {
                // No catch here, so text that is not an integer throws FormatException. The
                // registered default is 30.
                return Convert.ToInt32(systemSettings.GetOption(SpoolerConstants.KeyJob_SearchJobNumberRetry));
            }
        }
        /// <summary>
        /// DataDownloadFolder
        /// </summary>
        public static string DataDownloadFolder
        {
            get
            {
                // Places the configured folder name under the temp path; with the default, the
                // result is the temp path joined with that name. A rooted value replaces the temp
                // part entirely, because Path.Combine keeps the last rooted argument.
                return Path.Combine(Path.GetTempPath(), Convert.ToString(systemSettings.GetOption(SpoolerConstants.DataDownloadFolder)));
            }
        }
        /// <summary>
        /// JobFileHeaderLength
        /// </summary>
        public static int JobFileHeaderLength
        {
            get
            {
                // Defaults to 2048 unless the JobFileHeaderLength app setting supplies another
                // value. Text that is not an integer throws here.
                return Convert.ToInt32(systemSettings.GetOption(SpoolerConstants.JobFileHeaderLength));
            }
        }
        /// <summary>
        /// JobFileFooterLength
        /// </summary>
        public static int JobFileFooterLength
        {
            get
            {
                // Defaults to 500 unless the JobFileFooterLength app setting overrides it. Like
                // the header length, it has no fallback.
                return Convert.ToInt32(systemSettings.GetOption(SpoolerConstants.JobFileFooterLength));
            }
        }
    }
}
