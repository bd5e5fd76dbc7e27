/*
 * Holds the string keys under which spooler settings get their defaults in SpoolerDefaults and are
 * read back by SpoolerController through the system settings. It also holds fixed status strings
 * for printing and spooling outcomes. The class only declares constants, and the key text, not the
 * member name, must match between the defaults and the readers. Changing a value's text changes
 * which stored setting is used.
 */
namespace Talmezo.Server.SpoolerSettings
{
    /// <summary>
    /// SpoolerConstants class
    /// </summary>
    public class SpoolerConstants
    {
        #region Accounting Setting
        /// <summary>
        /// Internal keys are visible only inside this assembly. The public ones below can also be
        /// referenced from other assemblies, so changing their text affects code beyond
        /// SpoolerController.
        /// </summary>
        internal const string KeyRealTimeAccounting = "AccountingSetting.RealTimeAccounting";
        #endregion

        #region Job Setting
        internal const string KeyJobStoragePath = "JobSetting.StorageLocation";
        internal const string KeyIsStorageLocationRequireAES = "JobSetting.IsStorageLocationRequireAES";
        internal const string KeyJobAppendWaitingPeriod = "JobSetting.AppendWaitingPeriod";
        internal const string KeyJobPauseWaitingPeriod = "JobSetting.PauseWaitingPeriod";
        /// <summary>
        /// The member name says expire day, but the stored key is JobRetentionDays.
        /// SpoolerController.DefaultExpireDay reads it and returns 0 when the text is not an
        /// integer.
        /// </summary>
        internal const string KeyJobDefaultExpireDay = "JobSetting.JobRetentionDays";
        internal const string KeyJobDefaultIppUrl = "JobSetting.IppUrl";
        internal const string KeyJobConnectionString = "JobSetting.ConnectionString";
        internal const string KeyJobReleasingErrorTimeout = "JobSetting.ReleasingErrorTimeout";
        internal const string KeyJobReleasingMaxTimeout = "JobSetting.ReleasingMaxTimeout";
        /// <summary>
        /// SpoolerController reads this key as a 64-bit value because its default in
        /// SpoolerDefaults exceeds the Int32 range.
        /// </summary>
        internal const string KeyJobMaxStorageSpace = "JobSetting.JobMaxStorageSpace";
        internal const string KeyJobWarningPercentageLimit = "JobSetting.JobWarningPercentageLimit";
        internal const string KeyJobMaxStorageSpacePercentage = "JobSetting.JobMaxStorageSpacePercentage";
        /// <summary>
        /// These flags default to False and are read with Convert.ToBoolean without a fallback, so
        /// a stored value other than True or False makes the getter throw.
        /// </summary>
        public const string KeyJobWarningStorageNoticeSent = "JobSetting.WarningStorageNoticeSent";
        public const string KeyJobScheduleLoadingDone = "JobSetting.ScheduleLoadingDone";
        public const string KeyJobThisProperShutDown = "JobSetting.ThisProperShutDown";
        public const string KeyJobLastProperShutDown = "JobSetting.LastProperShutDown";
        public const string KeyJobSendPrintIfDeviceError = "JobSetting.SendPrintIfDeviceError";
        // delete job enable settings
        public const string KeyJobDeleteAfterParentBox = "ParentBox";
        /// <summary>
        /// Unlike the other setting keys, these delete-after keys carry no JobSetting prefix, so
        /// they are stored under bare names.
        /// </summary>
        public const string KeyJobDeleteAfterAccountError = "AccountError";
        public const string KeyJobDeleteAfterInvalidUserID = "InvalidUserID";

        //Printing state
        public const string PrintingStatus_Canceled = "Cancelled";
        public const string PrintingStatus_DeviceCommunicationError = "DeviceCommunicationError";
        public const string PrintingStatus_PrinterError = "PrinterError";
        public const string PrintingStatus_QuotaExceeded = "QuotaExceeded";

        //Spooling State
        public const string SpoolingStatus_JobInfoError = "JobInfoError";
        public const string SpoolingStatus_PortCommunicationTimeout = "PortCommunicationTimeout";
        public const string SpoolingStatus_StorageSpaceError = "StorageSpaceError";
        public const string SpoolingStatus_QuotaError = "QuotaError";
        /// <summary>
        /// This errorcode get spooled but failed to deliver
        /// </summary>
        public const string SpoolingStatus_SpoolingError = "SpoolingError";
        public const string KeyJob_SearchJobNumberRetry = "JobSetting.SearchJobNumberRetry";
        /// <summary>
        /// DataDownloadFolder, JobFileHeaderLength and JobFileFooterLength lack the Key prefix, but
        /// they are setting keys like the others and are read through these constants.
        /// </summary>
        public const string DataDownloadFolder = "JobSetting.DataDownloadFolder";
        public const string JobFileHeaderLength = "JobSetting.JobFileHeaderLength";
        public const string JobFileFooterLength = "JobSetting.JobFileFooterLength";
        public const string KeyTimeToPurgingJobs = "JobSetting.TimeToPurgingJobs";
        public const string KeyDoScheduledPurgingJobs = "JobSetting.DoScheduledPurgingJobs";
        public const string KeyPurgingJobsInterval = "JobSetting.PurgingJobsInterval";
                #endregion
    }
}
