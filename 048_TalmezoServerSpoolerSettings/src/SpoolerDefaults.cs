/*
 * Registers a default string for each spooler setting key through Data.AddDefault and is called
 * from SpoolerController's static constructor. Four keys take their value from the application's
 * appSettings when it is present and non-blank: real-time accounting, AES storage, and the job
 * file header and footer lengths. Otherwise those four fall back to a fixed value, and all other
 * defaults are fixed in code. Every value is registered as a string, which SpoolerController later
 * converts to a typed value.
 */
using System.Configuration;
using System.IO;
using Privovio.Base.Configuration;

namespace Talmezo.Server.SpoolerSettings
{
	/// <summary>
	/// SpoolerDefaults class
	/// </summary>
	public static class SpoolerDefaults
	{
		/// <summary>
		/// Initialize
		/// </summary>
		public static void Initialize()
		{
            // An empty value is exactly what SpoolerController.DoScheduledPurgingJobs treats as
            // enabled.
            Data.AddDefault(SpoolerConstants.KeyDoScheduledPurgingJobs, "");
            // DateTime.MinValue is written using the current culture. SpoolerController parses it
            // with DateTime.Parse and falls back to 03:00 today only if that fails.
            Data.AddDefault(SpoolerConstants.KeyTimeToPurgingJobs, System.DateTime.MinValue.ToString());
            Data.AddDefault(SpoolerConstants.KeyPurgingJobsInterval, int.MinValue.ToString());
			// Spool files default to a Spool folder under the base configuration's data directory.
			// SpoolerController.InitializeStorageDirectory creates that folder when it is missing.
			Data.AddDefault(SpoolerConstants.KeyJobStoragePath, Path.Combine(Privovio.Base.Configuration.Configuration.DataDirectory, "Spool"));

			//RealTimeAccounting
			string realTimeAccounting = ConfigurationManager.AppSettings["RealTimeAccounting"];
			// IsNullOrWhiteSpace treats a missing entry (null), an empty entry and a blank entry
			// alike, so only a non-blank app setting overrides the built-in True.
			if (!string.IsNullOrWhiteSpace(realTimeAccounting))
			{
				Data.AddDefault(SpoolerConstants.KeyRealTimeAccounting, realTimeAccounting);
			}
			else
			{
				Data.AddDefault(SpoolerConstants.KeyRealTimeAccounting, bool.TrueString);
			}

            //IsStorageLocationRequireAES
            string isStorageLocationRequireAES = ConfigurationManager.AppSettings["IsStorageLocationRequireAES"];
            if (!string.IsNullOrWhiteSpace(isStorageLocationRequireAES))
            {
                Data.AddDefault(SpoolerConstants.KeyIsStorageLocationRequireAES, isStorageLocationRequireAES);
            }
            else
            {
                Data.AddDefault(SpoolerConstants.KeyIsStorageLocationRequireAES, bool.FalseString);
            }

            //JobFileHeader
            string jobFileHeader = ConfigurationManager.AppSettings["JobFileHeaderLength"];
            // The app setting is passed on unchecked. If it is not an integer,
            // SpoolerController.JobFileHeaderLength throws when it is read.
            if (!string.IsNullOrWhiteSpace(jobFileHeader))
            {
                Data.AddDefault(SpoolerConstants.JobFileHeaderLength, jobFileHeader);
            }
            else
            {
                Data.AddDefault(SpoolerConstants.JobFileHeaderLength, "2048");
            }

            //JobFileFooter
            string jobFileFooter = ConfigurationManager.AppSettings["JobFileFooterLength"];
            if (!string.IsNullOrWhiteSpace(jobFileFooter))
            {
                Data.AddDefault(SpoolerConstants.JobFileFooterLength, jobFileFooter);
            }
            else
            {
                Data.AddDefault(SpoolerConstants.JobFileFooterLength, "500");
            }

			//AppendWaitingPeriod
			Data.AddDefault(SpoolerConstants.KeyJobAppendWaitingPeriod, "5000");

			//PauseWaitingPeriod
			Data.AddDefault(SpoolerConstants.KeyJobPauseWaitingPeriod, "3600000");

			//DefaultExpireDay
			Data.AddDefault(SpoolerConstants.KeyJobDefaultExpireDay, "7");

			//DefaultIppUrl
			Data.AddDefault(SpoolerConstants.KeyJobDefaultIppUrl, "/printers/lp1");
			
			//MaxStorageSpace
			Data.AddDefault(SpoolerConstants.KeyJobMaxStorageSpace, "5368709120");

			//JobMaxStorageSpacePercentage
			Data.AddDefault(SpoolerConstants.KeyJobMaxStorageSpacePercentage, "0.2");

			//JobWarningPercentageLimit
			Data.AddDefault(SpoolerConstants.KeyJobWarningPercentageLimit, "0.8");

			//DefaultIppUrl
			Data.AddDefault(SpoolerConstants.KeyJobDefaultIppUrl, "/printers/lp1");

			//DefaultConnectionString
			string defaultConnectionString = "";
			Data.AddDefault(SpoolerConstants.KeyJobConnectionString, defaultConnectionString);

			// These are the defaults for ReleasingErrorTimeout and ReleasingMaxTimeout. Their
			// getters return 0 instead of throwing if a stored value is not an integer.
			Data.AddDefault(SpoolerConstants.KeyJobReleasingErrorTimeout, "20000");

			Data.AddDefault(SpoolerConstants.KeyJobReleasingMaxTimeout, "600000");
			// The four state flags and SendPrintIfDeviceError start as False. Their getters have
			// no catch, so any stored value must stay True or False.
			Data.AddDefault(SpoolerConstants.KeyJobWarningStorageNoticeSent, bool.FalseString);
			Data.AddDefault(SpoolerConstants.KeyJobScheduleLoadingDone, bool.FalseString);
			Data.AddDefault(SpoolerConstants.KeyJobThisProperShutDown, bool.FalseString);
			Data.AddDefault(SpoolerConstants.KeyJobLastProperShutDown, bool.FalseString);
			Data.AddDefault(SpoolerConstants.KeyJobSendPrintIfDeviceError, bool.FalseString);

            //Search retry
            Data.AddDefault(SpoolerConstants.KeyJob_SearchJobNumberRetry, "30");

            //Data Download Path
            Data.AddDefault(SpoolerConstants.DataDownloadFolder, "SeltezoSpoolerDataDownload");

            // delete job enable settings
            Data.AddDefault(SpoolerConstants.KeyJobDeleteAfterParentBox, bool.TrueString);
            // The delete-after options start as True, which
            // SpoolerController.JobDeleteAfterAccountError and JobDeleteAfterInvalidUserID convert
            // with Convert.ToBoolean.
            Data.AddDefault(SpoolerConstants.KeyJobDeleteAfterAccountError, bool.TrueString);
            Data.AddDefault(SpoolerConstants.KeyJobDeleteAfterInvalidUserID, bool.TrueString);
        }
	}
}
