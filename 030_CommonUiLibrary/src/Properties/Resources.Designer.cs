namespace CommonUiLibrary.Properties
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [DebuggerNonUserCode]
    public class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    var resourceManager = new ResourceManager("CommonUiLibrary.Properties.Resources", typeof(Resources).Assembly);

                    resourceMan = resourceManager;
                }

                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }

            set
            {
                resourceCulture = value;
            }
        }

        public static string Accept => ResourceManager.GetString("Accept", resourceCulture);

        public static string AccessDenied => ResourceManager.GetString("AccessDenied", resourceCulture);

        public static string AccessToMssqlDenied => ResourceManager.GetString("AccessToMssqlDenied", resourceCulture);

        public static string AccountStateLoadingFailed => ResourceManager.GetString("AccountStateLoadingFailed", resourceCulture);

        public static string AdminAccountDisabledHelp => ResourceManager.GetString("AdminAccountDisabledHelp", resourceCulture);

        public static string AdminDatabasePassword => ResourceManager.GetString("AdminDatabasePassword", resourceCulture);

        public static string AdminDbServicesStopped => ResourceManager.GetString("AdminDbServicesStopped", resourceCulture);

        public static string AdminPasswordIsDefault => ResourceManager.GetString("AdminPasswordIsDefault", resourceCulture);

        public static string Advanced => ResourceManager.GetString("Advanced", resourceCulture);

        public static string AllFields => ResourceManager.GetString("AllFields", resourceCulture);

        public static string AllowUnsecureCommunication => ResourceManager.GetString("AllowUnsecureCommunication", resourceCulture);

        public static string AlreadyCleanUp => ResourceManager.GetString("AlreadyCleanUp", resourceCulture);

        public static string Apache => ResourceManager.GetString("Apache", resourceCulture);

        public static string AppExitQuestion => ResourceManager.GetString("AppExitQuestion", resourceCulture);

        public static string ApplyChanges => ResourceManager.GetString("ApplyChanges", resourceCulture);

        public static string AskPasswordForProtectBackup => ResourceManager.GetString("AskPasswordForProtectBackup", resourceCulture);

        public static string AskPasswordForRestoreBackup => ResourceManager.GetString("AskPasswordForRestoreBackup", resourceCulture);

        public static string AuthenticationType => ResourceManager.GetString("AuthenticationType", resourceCulture);

        public static string AvailableUpdate => ResourceManager.GetString("AvailableUpdate", resourceCulture);

        public static string Back => ResourceManager.GetString("Back", resourceCulture);

        public static string BackingUpDatabase => ResourceManager.GetString("BackingUpDatabase", resourceCulture);

        public static string BackingUpFiles => ResourceManager.GetString("BackingUpFiles", resourceCulture);

        public static string Backup => ResourceManager.GetString("Backup", resourceCulture);

        public static string BackupContent => ResourceManager.GetString("BackupContent", resourceCulture);

        public static string BackupEmptyPasswordStatusText => ResourceManager.GetString("BackupEmptyPasswordStatusText", resourceCulture);

        public static string BackupError => ResourceManager.GetString("BackupError", resourceCulture);

        public static string BackupFinished => ResourceManager.GetString("BackupFinished", resourceCulture);

        public static string BackupFolder => ResourceManager.GetString("BackupFolder", resourceCulture);

        public static string BackupLog => ResourceManager.GetString("BackupLog", resourceCulture);

        public static string BackupPlugins => ResourceManager.GetString("BackupPlugins", resourceCulture);

        public static string BackupTerminals => ResourceManager.GetString("BackupTerminals", resourceCulture);

        public static string BakcupFolder => ResourceManager.GetString("BakcupFolder", resourceCulture);

        public static string BrandedLogDatabase => ResourceManager.GetString("BrandedLogDatabase", resourceCulture);

        public static string BrandedMainDatabase => ResourceManager.GetString("BrandedMainDatabase", resourceCulture);

        public static string Calculating => ResourceManager.GetString("Calculating", resourceCulture);

        public static string Cancel => ResourceManager.GetString("Cancel", resourceCulture);

        public static string Certificate => ResourceManager.GetString("Certificate", resourceCulture);

        public static string CertificateSelection => ResourceManager.GetString("CertificateSelection", resourceCulture);

        public static string CertificateSelectionError => ResourceManager.GetString("CertificateSelectionError", resourceCulture);

        public static string Change => ResourceManager.GetString("Change", resourceCulture);

        public static string ChangeLocation => ResourceManager.GetString("ChangeLocation", resourceCulture);

        public static string ChangeLocationError => ResourceManager.GetString("ChangeLocationError", resourceCulture);

        public static string ChangeLocationFinished => ResourceManager.GetString("ChangeLocationFinished", resourceCulture);

        public static string ChangeOperation => ResourceManager.GetString("ChangeOperation", resourceCulture);

        public static string ChangeOperationCopy => ResourceManager.GetString("ChangeOperationCopy", resourceCulture);

        public static string ChangeOperationRecommend => ResourceManager.GetString("ChangeOperationRecommend", resourceCulture);

        public static string ChangeOperationReconfiguration => ResourceManager.GetString("ChangeOperationReconfiguration", resourceCulture);

        public static string ChangeOperationWarning => ResourceManager.GetString("ChangeOperationWarning", resourceCulture);

        public static string ChangeServiceLogOnUser => ResourceManager.GetString("ChangeServiceLogOnUser", resourceCulture);

        public static string ChangeServicesAccountCantBeEmpty => ResourceManager.GetString("ChangeServicesAccountCantBeEmpty", resourceCulture);

        public static string ChangeStateServiceError => ResourceManager.GetString("ChangeStateServiceError", resourceCulture);

        public static string ChangingLocation => ResourceManager.GetString("ChangingLocation", resourceCulture);

        public static string ChangingPassword => ResourceManager.GetString("ChangingPassword", resourceCulture);

        public static string ChangingServiceState => ResourceManager.GetString("ChangingServiceState", resourceCulture);

        public static string CheckingConnectionWithDatabase => ResourceManager.GetString("CheckingConnectionWithDatabase", resourceCulture);

        public static string CheckingConnectionWithFirebirdDatabase => ResourceManager.GetString("CheckingConnectionWithFirebirdDatabase", resourceCulture);

        public static string CheckingDbConf => ResourceManager.GetString("CheckingDbConf", resourceCulture);

        public static string CheckingLogDatabaseVersion => ResourceManager.GetString("CheckingLogDatabaseVersion", resourceCulture);

        public static string CheckingMainDatabaseVersion => ResourceManager.GetString("CheckingMainDatabaseVersion", resourceCulture);

        public static string CheckingPassword => ResourceManager.GetString("CheckingPassword", resourceCulture);

        public static string CleaningUp => ResourceManager.GetString("CleaningUp", resourceCulture);

        public static string CleanUp => ResourceManager.GetString("CleanUp", resourceCulture);

        public static string CleanupConfirmDialog => ResourceManager.GetString("CleanupConfirmDialog", resourceCulture);

        public static string CleanUpDetails => ResourceManager.GetString("CleanUpDetails", resourceCulture);

        public static string CleanUpError => ResourceManager.GetString("CleanUpError", resourceCulture);

        public static string ClearingCacheFolders => ResourceManager.GetString("ClearingCacheFolders", resourceCulture);

        public static string Close => ResourceManager.GetString("Close", resourceCulture);

        public static string ClrEnabledErrorDesc => ResourceManager.GetString("ClrEnabledErrorDesc", resourceCulture);

        public static string ClrFunctionAdditionNotice => ResourceManager.GetString("ClrFunctionAdditionNotice", resourceCulture);

        public static string ClrFunctionAdditionTitle => ResourceManager.GetString("ClrFunctionAdditionTitle", resourceCulture);

        public static string ConfirmingPassword => ResourceManager.GetString("ConfirmingPassword", resourceCulture);

        public static string ConfirmPassword => ResourceManager.GetString("ConfirmPassword", resourceCulture);

        public static string ConfirmThePassword => ResourceManager.GetString("ConfirmThePassword", resourceCulture);

        public static string ConnectionFailed => ResourceManager.GetString("ConnectionFailed", resourceCulture);

        public static string ConnectionSettings => ResourceManager.GetString("ConnectionSettings", resourceCulture);

        public static string Context => ResourceManager.GetString("Context", resourceCulture);

        public static string Continue => ResourceManager.GetString("Continue", resourceCulture);

        public static string ContinueSetupFennoNoWeb => ResourceManager.GetString("ContinueSetupFennoNoWeb", resourceCulture);

        public static string CopyingDbFile => ResourceManager.GetString("CopyingDbFile", resourceCulture);

        public static string CopyingFiles => ResourceManager.GetString("CopyingFiles", resourceCulture);

        public static string CopyingLogDbFile => ResourceManager.GetString("CopyingLogDbFile", resourceCulture);

        public static string CopyToClipboard => ResourceManager.GetString("CopyToClipboard", resourceCulture);

        public static string CorruptedBackup => ResourceManager.GetString("CorruptedBackup", resourceCulture);

        public static string CreateAdminPassword => ResourceManager.GetString("CreateAdminPassword", resourceCulture);

        public static string CreateDatabase => ResourceManager.GetString("CreateDatabase", resourceCulture);

        public static string CreateDatabaseQuestion => ResourceManager.GetString("CreateDatabaseQuestion", resourceCulture);

        public static string CreateDatabases => ResourceManager.GetString("CreateDatabases", resourceCulture);

        public static string CreatingDatabase => ResourceManager.GetString("CreatingDatabase", resourceCulture);

        public static string CreatingLogDatabase => ResourceManager.GetString("CreatingLogDatabase", resourceCulture);

        public static string CreatingMainDatabase => ResourceManager.GetString("CreatingMainDatabase", resourceCulture);

        public static string CreatingMetadataFile => ResourceManager.GetString("CreatingMetadataFile", resourceCulture);

        public static string CredentialsNotSaved => ResourceManager.GetString("CredentialsNotSaved", resourceCulture);

        public static string CredentialsPageDbCreationScriptHyperLink => ResourceManager.GetString("CredentialsPageDbCreationScriptHyperLink", resourceCulture);

        public static string CredentialsPageSQLScriptRequiredDbNameAndUserName => ResourceManager.GetString("CredentialsPageSQLScriptRequiredDbNameAndUserName", resourceCulture);

        public static string CurrentFolder => ResourceManager.GetString("CurrentFolder", resourceCulture);

        public static string Data => ResourceManager.GetString("Data", resourceCulture);

        public static string DatabaseBackupFolderError => ResourceManager.GetString("DatabaseBackupFolderError", resourceCulture);

        public static string DatabaseConnectionFailed => ResourceManager.GetString("DatabaseConnectionFailed", resourceCulture);

        public static string DatabaseConnectionInfo => ResourceManager.GetString("DatabaseConnectionInfo", resourceCulture);

        public static string DatabaseCreationInfo => ResourceManager.GetString("DatabaseCreationInfo", resourceCulture);

        public static string DatabaseDecryptionError => ResourceManager.GetString("DatabaseDecryptionError", resourceCulture);

        public static string DatabaseDeleteError => ResourceManager.GetString("DatabaseDeleteError", resourceCulture);

        public static string DatabaseEncryptionError => ResourceManager.GetString("DatabaseEncryptionError", resourceCulture);

        public static string DatabaseFailed => ResourceManager.GetString("DatabaseFailed", resourceCulture);

        public static string DatabaseInitializationError => ResourceManager.GetString("DatabaseInitializationError", resourceCulture);

        public static string DatabaseLogName => ResourceManager.GetString("DatabaseLogName", resourceCulture);

        public static string DatabaseMainName => ResourceManager.GetString("DatabaseMainName", resourceCulture);

        public static string DatabaseName => ResourceManager.GetString("DatabaseName", resourceCulture);

        public static string DatabaseNames => ResourceManager.GetString("DatabaseNames", resourceCulture);

        public static string DatabaseOk => ResourceManager.GetString("DatabaseOk", resourceCulture);

        public static string DatabaseReadInfo => ResourceManager.GetString("DatabaseReadInfo", resourceCulture);

        public static string DatabaseRestoreError => ResourceManager.GetString("DatabaseRestoreError", resourceCulture);

        public static string DatabaseRunScripts => ResourceManager.GetString("DatabaseRunScripts", resourceCulture);

        public static string DatabaseScenarioInfo => ResourceManager.GetString("DatabaseScenarioInfo", resourceCulture);

        public static string DatabasesCreationScript => ResourceManager.GetString("DatabasesCreationScript", resourceCulture);

        public static string DatabaseServiceFaild => ResourceManager.GetString("DatabaseServiceFaild", resourceCulture);

        public static string DatabaseSQLAuthenticationOptionRequired => ResourceManager.GetString("DatabaseSQLAuthenticationOptionRequired", resourceCulture);

        public static string DatabaseTypeInfo => ResourceManager.GetString("DatabaseTypeInfo", resourceCulture);

        public static string DatabaseUpgradeAvailable => ResourceManager.GetString("DatabaseUpgradeAvailable", resourceCulture);

        public static string DatabaseUpgradeCheckFailed => ResourceManager.GetString("DatabaseUpgradeCheckFailed", resourceCulture);

        public static string DatabaseUpgradeError => ResourceManager.GetString("DatabaseUpgradeError", resourceCulture);

        public static string DatabaseVersion => ResourceManager.GetString("DatabaseVersion", resourceCulture);

        public static string DatabaseVersionLoadingError => ResourceManager.GetString("DatabaseVersionLoadingError", resourceCulture);

        public static string DataEncryption => ResourceManager.GetString("DataEncryption", resourceCulture);

        public static string DataFolder => ResourceManager.GetString("DataFolder", resourceCulture);

        public static string DataForSupport => ResourceManager.GetString("DataForSupport", resourceCulture);

        public static string DataMigrationHeader => ResourceManager.GetString("DataMigrationHeader", resourceCulture);

        public static string DateAndTime => ResourceManager.GetString("DateAndTime", resourceCulture);

        public static string Day => ResourceManager.GetString("Day", resourceCulture);

        public static string Days => ResourceManager.GetString("Days", resourceCulture);

        public static string DbAdminPasswordChangeFailed => ResourceManager.GetString("DbAdminPasswordChangeFailed", resourceCulture);

        public static string DbBackup => ResourceManager.GetString("DbBackup", resourceCulture);

        public static string DbDoesntExist => ResourceManager.GetString("DbDoesntExist", resourceCulture);

        public static string DbErrorUpgrade => ResourceManager.GetString("DbErrorUpgrade", resourceCulture);

        public static string DbErrorUpgradeRecommendation => ResourceManager.GetString("DbErrorUpgradeRecommendation", resourceCulture);

        public static string DbExistsError => ResourceManager.GetString("DbExistsError", resourceCulture);

        public static string DBInstallation => ResourceManager.GetString("DBInstallation", resourceCulture);

        public static string DBPrerequisitiesAutomaticalyContinueToNextPage => ResourceManager.GetString("DBPrerequisitiesAutomaticalyContinueToNextPage", resourceCulture);

        public static string DbPrerequisitiesDbCreationScriptHyperLink => ResourceManager.GetString("DbPrerequisitiesDbCreationScriptHyperLink", resourceCulture);

        public static string DbPrerequisitiesTitle => ResourceManager.GetString("DbPrerequisitiesTitle", resourceCulture);

        public static string DbPrerequisitiesTryAgain => ResourceManager.GetString("DbPrerequisitiesTryAgain", resourceCulture);

        public static string DbRequiredVersion => ResourceManager.GetString("DbRequiredVersion", resourceCulture);

        public static string DbRestore => ResourceManager.GetString("DbRestore", resourceCulture);

        public static string DbScenario => ResourceManager.GetString("DbScenario", resourceCulture);

        public static string DbServerAddress => ResourceManager.GetString("DbServerAddress", resourceCulture);

        public static string DbServerClrOption => ResourceManager.GetString("DbServerClrOption", resourceCulture);

        public static string DbServerPort => ResourceManager.GetString("DbServerPort", resourceCulture);

        public static string DbType => ResourceManager.GetString("DbType", resourceCulture);

        public static string DbUpgradeNeeded => ResourceManager.GetString("DbUpgradeNeeded", resourceCulture);

        public static string DbUpgradeRequired => ResourceManager.GetString("DbUpgradeRequired", resourceCulture);

        public static string Decrypt => ResourceManager.GetString("Decrypt", resourceCulture);

        public static string DecryptingDatabase => ResourceManager.GetString("DecryptingDatabase", resourceCulture);

        public static string DecryptingJobs => ResourceManager.GetString("DecryptingJobs", resourceCulture);

        public static string DecryptionFinishingProcess => ResourceManager.GetString("DecryptionFinishingProcess", resourceCulture);

        public static string DecryptionProcess => ResourceManager.GetString("DecryptionProcess", resourceCulture);

        public static string DecryptionStartingProcess => ResourceManager.GetString("DecryptionStartingProcess", resourceCulture);

        public static string Delete => ResourceManager.GetString("Delete", resourceCulture);

        public static string DeleteTheFile => ResourceManager.GetString("DeleteTheFile", resourceCulture);

        public static string DeletingCacheFolder => ResourceManager.GetString("DeletingCacheFolder", resourceCulture);

        public static string DeletingCacheFolderFail => ResourceManager.GetString("DeletingCacheFolderFail", resourceCulture);

        public static string DeletingDatabase => ResourceManager.GetString("DeletingDatabase", resourceCulture);

        public static string DeletingTempFolder => ResourceManager.GetString("DeletingTempFolder", resourceCulture);

        public static string DeletingTempFolderFail => ResourceManager.GetString("DeletingTempFolderFail", resourceCulture);

        public static string DetailsInTheLogFile => ResourceManager.GetString("DetailsInTheLogFile", resourceCulture);

        public static string DlgDatabaseNameForbiddenCharacters => ResourceManager.GetString("DlgDatabaseNameForbiddenCharacters", resourceCulture);

        public static string DlgUpgradeFail => ResourceManager.GetString("DlgUpgradeFail", resourceCulture);

        public static string DoYouWantToContinue => ResourceManager.GetString("DoYouWantToContinue", resourceCulture);

        public static string Edit => ResourceManager.GetString("Edit", resourceCulture);

        public static string EmptyString => ResourceManager.GetString("EmptyString", resourceCulture);

        public static string EnableAdminAccount => ResourceManager.GetString("EnableAdminAccount", resourceCulture);

        public static string EnableAdminAccountHelp => ResourceManager.GetString("EnableAdminAccountHelp", resourceCulture);

        public static string EnableUnsecureCommunication => ResourceManager.GetString("EnableUnsecureCommunication", resourceCulture);

        public static string Encrypt => ResourceManager.GetString("Encrypt", resourceCulture);

        public static string EncryptConnection => ResourceManager.GetString("EncryptConnection", resourceCulture);

        public static string EncryptDecryptWarning => ResourceManager.GetString("EncryptDecryptWarning", resourceCulture);

        public static string Encrypted => ResourceManager.GetString("Encrypted", resourceCulture);

        public static string EncryptedDatabase => ResourceManager.GetString("EncryptedDatabase", resourceCulture);

        public static string EncryptingDatabase => ResourceManager.GetString("EncryptingDatabase", resourceCulture);

        public static string EncryptingJobs => ResourceManager.GetString("EncryptingJobs", resourceCulture);

        public static string Encryption => ResourceManager.GetString("Encryption", resourceCulture);

        public static string EncryptionConfirmDialog => ResourceManager.GetString("EncryptionConfirmDialog", resourceCulture);

        public static string EncryptionFinishingProcess => ResourceManager.GetString("EncryptionFinishingProcess", resourceCulture);

        public static string EncryptionPerformingProcess => ResourceManager.GetString("EncryptionPerformingProcess", resourceCulture);

        public static string EncryptionProcess => ResourceManager.GetString("EncryptionProcess", resourceCulture);

        public static string EncryptionStartingProcess => ResourceManager.GetString("EncryptionStartingProcess", resourceCulture);

        public static string EncryptionStartingServices => ResourceManager.GetString("EncryptionStartingServices", resourceCulture);

        public static string EncryptionStoppingServices => ResourceManager.GetString("EncryptionStoppingServices", resourceCulture);

        public static string ErrorMSSQLServerVersion => ResourceManager.GetString("ErrorMSSQLServerVersion", resourceCulture);

        public static string EverythingIsOK => ResourceManager.GetString("EverythingIsOK", resourceCulture);

        public static string ExecuteManualDbBackup => ResourceManager.GetString("ExecuteManualDbBackup", resourceCulture);

        public static string ExecuteManualDbRestore => ResourceManager.GetString("ExecuteManualDbRestore", resourceCulture);

        public static string ExistingDatabase => ResourceManager.GetString("ExistingDatabase", resourceCulture);

        public static string ExistingDbOptionText => ResourceManager.GetString("ExistingDbOptionText", resourceCulture);

        public static string Expired => ResourceManager.GetString("Expired", resourceCulture);

        public static string FbDbText => ResourceManager.GetString("FbDbText", resourceCulture);

        public static string File => ResourceManager.GetString("File", resourceCulture);

        public static string FileDoesntExist => ResourceManager.GetString("FileDoesntExist", resourceCulture);

        public static string FilesCount => ResourceManager.GetString("FilesCount", resourceCulture);

        public static string Filters => ResourceManager.GetString("Filters", resourceCulture);

        public static string Finish => ResourceManager.GetString("Finish", resourceCulture);

        public static string Finished => ResourceManager.GetString("Finished", resourceCulture);

        public static string FirebirdServerDefaultInstance => ResourceManager.GetString("FirebirdServerDefaultInstance", resourceCulture);

        public static string FirebirdServerMasterInstance => ResourceManager.GetString("FirebirdServerMasterInstance", resourceCulture);

        public static string FolderContainsWin => ResourceManager.GetString("FolderContainsWin", resourceCulture);

        public static string FolderDoesntExists => ResourceManager.GetString("FolderDoesntExists", resourceCulture);

        public static string FolderIsNotEmpty => ResourceManager.GetString("FolderIsNotEmpty", resourceCulture);

        public static string FolderIsSubFolder => ResourceManager.GetString("FolderIsSubFolder", resourceCulture);

        public static string FolderPath => ResourceManager.GetString("FolderPath", resourceCulture);

        public static string FolderSize => ResourceManager.GetString("FolderSize", resourceCulture);

        public static string FreeSpace => ResourceManager.GetString("FreeSpace", resourceCulture);

        public static string From => ResourceManager.GetString("From", resourceCulture);

        public static string FullDbRestoreDescription => ResourceManager.GetString("FullDbRestoreDescription", resourceCulture);

        public static string GenerateDataForSupport => ResourceManager.GetString("GenerateDataForSupport", resourceCulture);

        public static string GeneratingDataForSupport => ResourceManager.GetString("GeneratingDataForSupport", resourceCulture);

        public static string GeneratingDataForSupportError => ResourceManager.GetString("GeneratingDataForSupportError", resourceCulture);

        public static string GenericError => ResourceManager.GetString("GenericError", resourceCulture);

        public static string GenericErrorTitle => ResourceManager.GetString("GenericErrorTitle", resourceCulture);

        public static string GettingBackupConfig => ResourceManager.GetString("GettingBackupConfig", resourceCulture);

        public static string GoDatabaseUpgrade => ResourceManager.GetString("GoDatabaseUpgrade", resourceCulture);

        public static string GrantUserDatabaseAccess => ResourceManager.GetString("GrantUserDatabaseAccess", resourceCulture);

        public static string HeaderMaintenance => ResourceManager.GetString("HeaderMaintenance", resourceCulture);

        public static string Help => ResourceManager.GetString("Help", resourceCulture);

        public static string Hour => ResourceManager.GetString("Hour", resourceCulture);

        public static string Hours => ResourceManager.GetString("Hours", resourceCulture);

        public static string ImportingSettings => ResourceManager.GetString("ImportingSettings", resourceCulture);

        public static string IncorrectDatabaseVersion => ResourceManager.GetString("IncorrectDatabaseVersion", resourceCulture);

        public static string InitializingDatabase => ResourceManager.GetString("InitializingDatabase", resourceCulture);

        public static string InstallCreatingDatabaseFail => ResourceManager.GetString("InstallCreatingDatabaseFail", resourceCulture);

        public static string InstallCreatingDatabaseFinish => ResourceManager.GetString("InstallCreatingDatabaseFinish", resourceCulture);

        public static string InstallCreatingDatabaseFolders => ResourceManager.GetString("InstallCreatingDatabaseFolders", resourceCulture);

        public static string InstallCreatingDatabaseStart => ResourceManager.GetString("InstallCreatingDatabaseStart", resourceCulture);

        public static string InstallCreatingRegistryInformation => ResourceManager.GetString("InstallCreatingRegistryInformation", resourceCulture);

        public static string InstallModifyingRegistryInformation => ResourceManager.GetString("InstallModifyingRegistryInformation", resourceCulture);

        public static string InstallVerifyingDatabaseInfo => ResourceManager.GetString("InstallVerifyingDatabaseInfo", resourceCulture);

        public static string IntegratedSecurityHelp => ResourceManager.GetString("IntegratedSecurityHelp", resourceCulture);

        public static string IOError => ResourceManager.GetString("IOError", resourceCulture);

        public static string JobsDecryptionError => ResourceManager.GetString("JobsDecryptionError", resourceCulture);

        public static string JobsEncryptionError => ResourceManager.GetString("JobsEncryptionError", resourceCulture);

        public static string JobsFolder => ResourceManager.GetString("JobsFolder", resourceCulture);

        public static string QUARALOR_PM => ResourceManager.GetString("QUARALOR_PM", resourceCulture);

        public static string Line => ResourceManager.GetString("Line", resourceCulture);

        public static string LoadingDatabase => ResourceManager.GetString("LoadingDatabase", resourceCulture);

        public static string LoadMoreEntries => ResourceManager.GetString("LoadMoreEntries", resourceCulture);

        public static string LockedAccountMessage => ResourceManager.GetString("LockedAccountMessage", resourceCulture);

        public static string Log => ResourceManager.GetString("Log", resourceCulture);

        public static string LogDatabase => ResourceManager.GetString("LogDatabase", resourceCulture);

        public static string LogDbCreationScript => ResourceManager.GetString("LogDbCreationScript", resourceCulture);

        public static string LogDbError => ResourceManager.GetString("LogDbError", resourceCulture);

        public static string LoginDetails => ResourceManager.GetString("LoginDetails", resourceCulture);

        public static string LoginFailed => ResourceManager.GetString("LoginFailed", resourceCulture);

        public static string LogonFailed => ResourceManager.GetString("LogonFailed", resourceCulture);

        public static string MainDatabase => ResourceManager.GetString("MainDatabase", resourceCulture);

        public static string MaxEntries => ResourceManager.GetString("MaxEntries", resourceCulture);

        public static string Menu => ResourceManager.GetString("Menu", resourceCulture);

        public static string MetadataFileMissed => ResourceManager.GetString("MetadataFileMissed", resourceCulture);

        public static string MigratingOemDb => ResourceManager.GetString("MigratingOemDb", resourceCulture);

        public static string MigratinOemDbMessage => ResourceManager.GetString("MigratinOemDbMessage", resourceCulture);

        public static string MigrationError => ResourceManager.GetString("MigrationError", resourceCulture);

        public static string MigrationProgress => ResourceManager.GetString("MigrationProgress", resourceCulture);

        public static string MigrationState => ResourceManager.GetString("MigrationState", resourceCulture);

        public static string Minute => ResourceManager.GetString("Minute", resourceCulture);

        public static string Minutes => ResourceManager.GetString("Minutes", resourceCulture);

        public static string MSSQLAccessRequired => ResourceManager.GetString("MSSQLAccessRequired", resourceCulture);

        public static string MsSqlBackupDatabasePath => ResourceManager.GetString("MsSqlBackupDatabasePath", resourceCulture);

        public static string MsSqlDbText => ResourceManager.GetString("MsSqlDbText", resourceCulture);

        public static string MsSqlDbText2014 => ResourceManager.GetString("MsSqlDbText2014", resourceCulture);

        public static string MsSqlDbText2016 => ResourceManager.GetString("MsSqlDbText2016", resourceCulture);

        public static string FennoNo => ResourceManager.GetString("FennoNo", resourceCulture);

        public static string FennoNo_HP => ResourceManager.GetString("FennoNo_HP", resourceCulture);

        public static string FennoNo_Kyocera => ResourceManager.GetString("FennoNo_Kyocera", resourceCulture);

        public static string FennoNo_Lexmark => ResourceManager.GetString("FennoNo_Lexmark", resourceCulture);

        public static string fennono_svc => ResourceManager.GetString("fennono_svc", resourceCulture);

        public static string MyQHP => ResourceManager.GetString("MyQHP", resourceCulture);

        public static string myqm_apache => ResourceManager.GetString("myqm_apache", resourceCulture);

        public static string myqm_platform => ResourceManager.GetString("myqm_platform", resourceCulture);

        public static string FennoNoSharp => ResourceManager.GetString("FennoNoSharp", resourceCulture);

        public static string FennoNoToshiba => ResourceManager.GetString("FennoNoToshiba", resourceCulture);

        public static string FennoNoXerox => ResourceManager.GetString("FennoNoXerox", resourceCulture);

        public static string NewDbOptionText => ResourceManager.GetString("NewDbOptionText", resourceCulture);

        public static string NewFolder => ResourceManager.GetString("NewFolder", resourceCulture);

        public static string Next => ResourceManager.GetString("Next", resourceCulture);

        public static string No => ResourceManager.GetString("No", resourceCulture);

        public static string NoInformation => ResourceManager.GetString("NoInformation", resourceCulture);

        public static string NoUpgradeNeeded => ResourceManager.GetString("NoUpgradeNeeded", resourceCulture);

        public static string Off => ResourceManager.GetString("Off", resourceCulture);

        public static string OldMasterRestoreConfirmationText => ResourceManager.GetString("OldMasterRestoreConfirmationText", resourceCulture);

        public static string On => ResourceManager.GetString("On", resourceCulture);

        public static string OpenLog => ResourceManager.GetString("OpenLog", resourceCulture);

        public static string OperationInProgress => ResourceManager.GetString("OperationInProgress", resourceCulture);

        public static string OtherSqlErr => ResourceManager.GetString("OtherSqlErr", resourceCulture);

        public static string Password => ResourceManager.GetString("Password", resourceCulture);

        public static string PasswordChanged => ResourceManager.GetString("PasswordChanged", resourceCulture);

        public static string PasswordContainsNonAsciiChar => ResourceManager.GetString("PasswordContainsNonAsciiChar", resourceCulture);

        public static string PasswordLengthLimitReached => ResourceManager.GetString("PasswordLengthLimitReached", resourceCulture);

        public static string PasswordNoMatch => ResourceManager.GetString("PasswordNoMatch", resourceCulture);

        public static string PathDoesntExist => ResourceManager.GetString("PathDoesntExist", resourceCulture);

        public static string Pause => ResourceManager.GetString("Pause", resourceCulture);

        public static string Paused => ResourceManager.GetString("Paused", resourceCulture);

        public static string Port => ResourceManager.GetString("Port", resourceCulture);

        public static string PortConfiguration => ResourceManager.GetString("PortConfiguration", resourceCulture);

        public static string PortManagementDetail => ResourceManager.GetString("PortManagementDetail", resourceCulture);

        public static string PortManagementError => ResourceManager.GetString("PortManagementError", resourceCulture);

        public static string PortManagementFinish => ResourceManager.GetString("PortManagementFinish", resourceCulture);

        public static string PortManagementSamePort => ResourceManager.GetString("PortManagementSamePort", resourceCulture);

        public static string PortManagementStart => ResourceManager.GetString("PortManagementStart", resourceCulture);

        public static string PortsOccupied => ResourceManager.GetString("PortsOccupied", resourceCulture);

        public static string PortsOccupiedProblem => ResourceManager.GetString("PortsOccupiedProblem", resourceCulture);

        public static string PortToDelete => ResourceManager.GetString("PortToDelete", resourceCulture);

        public static string PressNextToContinue => ResourceManager.GetString("PressNextToContinue", resourceCulture);

        public static string PrintJobs => ResourceManager.GetString("PrintJobs", resourceCulture);

        public static string Protocol => ResourceManager.GetString("Protocol", resourceCulture);

        public static string ReadingMetadataFile => ResourceManager.GetString("ReadingMetadataFile", resourceCulture);

        public static string RecordType => ResourceManager.GetString("RecordType", resourceCulture);

        public static string RecreatingLogFirebirdDatabase => ResourceManager.GetString("RecreatingLogFirebirdDatabase", resourceCulture);

        public static string RecreatingMainFirebirdDatabase => ResourceManager.GetString("RecreatingMainFirebirdDatabase", resourceCulture);

        public static string Refresh => ResourceManager.GetString("Refresh", resourceCulture);

        public static string RemainingTime => ResourceManager.GetString("RemainingTime", resourceCulture);

        public static string RequestErrorToFennoNo => ResourceManager.GetString("RequestErrorToFennoNo", resourceCulture);

        public static string RequestFailed => ResourceManager.GetString("RequestFailed", resourceCulture);

        public static string RestartAllServices => ResourceManager.GetString("RestartAllServices", resourceCulture);

        public static string Restore => ResourceManager.GetString("Restore", resourceCulture);

        public static string RestoreContent => ResourceManager.GetString("RestoreContent", resourceCulture);

        public static string RestoreDbCancelByUser => ResourceManager.GetString("RestoreDbCancelByUser", resourceCulture);

        public static string RestoreDone => ResourceManager.GetString("RestoreDone", resourceCulture);

        public static string RestoreFinished => ResourceManager.GetString("RestoreFinished", resourceCulture);

        public static string RestorePlugins => ResourceManager.GetString("RestorePlugins", resourceCulture);

        public static string RestoreTerminals => ResourceManager.GetString("RestoreTerminals", resourceCulture);

        public static string RestoringDatabase => ResourceManager.GetString("RestoringDatabase", resourceCulture);

        public static string RestoringDbFile => ResourceManager.GetString("RestoringDbFile", resourceCulture);

        public static string RestoringLogDbFile => ResourceManager.GetString("RestoringLogDbFile", resourceCulture);

        public static string RestoringUpFiles => ResourceManager.GetString("RestoringUpFiles", resourceCulture);

        public static string Resume => ResourceManager.GetString("Resume", resourceCulture);

        public static string Running => ResourceManager.GetString("Running", resourceCulture);

        public static string RunningDataMigration => ResourceManager.GetString("RunningDataMigration", resourceCulture);

        public static string RunningStepVersion => ResourceManager.GetString("RunningStepVersion", resourceCulture);

        public static string SamePorts => ResourceManager.GetString("SamePorts", resourceCulture);

        public static string Save => ResourceManager.GetString("Save", resourceCulture);

        public static string SaveToFile => ResourceManager.GetString("SaveToFile", resourceCulture);

        public static string ScanJobs => ResourceManager.GetString("ScanJobs", resourceCulture);

        public static string ScanToSecureLink => ResourceManager.GetString("ScanToSecureLink", resourceCulture);

        public static string Second => ResourceManager.GetString("Second", resourceCulture);

        public static string Seconds => ResourceManager.GetString("Seconds", resourceCulture);

        public static string SecureConnection => ResourceManager.GetString("SecureConnection", resourceCulture);

        public static string SecurePort => ResourceManager.GetString("SecurePort", resourceCulture);

        public static string SeeOnlineDoc => ResourceManager.GetString("SeeOnlineDoc", resourceCulture);

        public static string Select => ResourceManager.GetString("Select", resourceCulture);

        public static string SelectAll => ResourceManager.GetString("SelectAll", resourceCulture);

        public static string SelectServiceAccountTitle => ResourceManager.GetString("SelectServiceAccountTitle", resourceCulture);

        public static string SendingRequestToServerFailed => ResourceManager.GetString("SendingRequestToServerFailed", resourceCulture);

        public static string ServiceAccountChangeFailed => ResourceManager.GetString("ServiceAccountChangeFailed", resourceCulture);

        public static string ServiceError => ResourceManager.GetString("ServiceError", resourceCulture);

        public static string ServiceFailed => ResourceManager.GetString("ServiceFailed", resourceCulture);

        public static string ServiceIsBusy => ResourceManager.GetString("ServiceIsBusy", resourceCulture);

        public static string ServiceNotFound => ResourceManager.GetString("ServiceNotFound", resourceCulture);

        public static string ServiceRunning => ResourceManager.GetString("ServiceRunning", resourceCulture);

        public static string ServicesAccountButtonBrowse => ResourceManager.GetString("ServicesAccountButtonBrowse", resourceCulture);

        public static string ServicesAccountButtonChange => ResourceManager.GetString("ServicesAccountButtonChange", resourceCulture);

        public static string ServicesAccountHelpForAccount => ResourceManager.GetString("ServicesAccountHelpForAccount", resourceCulture);

        public static string ServicesAccountLabelForAccount => ResourceManager.GetString("ServicesAccountLabelForAccount", resourceCulture);

        public static string ServicesAccountOptionConfirmPassword => ResourceManager.GetString("ServicesAccountOptionConfirmPassword", resourceCulture);

        public static string ServicesAccountOptionCustomAccount => ResourceManager.GetString("ServicesAccountOptionCustomAccount", resourceCulture);

        public static string ServicesAccountOptionLocalSystem => ResourceManager.GetString("ServicesAccountOptionLocalSystem", resourceCulture);

        public static string ServicesAccountOptionPassword => ResourceManager.GetString("ServicesAccountOptionPassword", resourceCulture);

        public static string ServicesAccountTitle => ResourceManager.GetString("ServicesAccountTitle", resourceCulture);

        public static string ServicesAccountTitleLogon => ResourceManager.GetString("ServicesAccountTitleLogon", resourceCulture);

        public static string ServiceStart => ResourceManager.GetString("ServiceStart", resourceCulture);

        public static string ServiceStartPending => ResourceManager.GetString("ServiceStartPending", resourceCulture);

        public static string ServiceStop => ResourceManager.GetString("ServiceStop", resourceCulture);

        public static string ServiceStopped => ResourceManager.GetString("ServiceStopped", resourceCulture);

        public static string ServiceStopPending => ResourceManager.GetString("ServiceStopPending", resourceCulture);

        public static string ServicisUpdatingUserLogOnError => ResourceManager.GetString("ServicisUpdatingUserLogOnError", resourceCulture);

        public static string SettingLogInformation => ResourceManager.GetString("SettingLogInformation", resourceCulture);

        public static string SettingsDbRestoreDescription => ResourceManager.GetString("SettingsDbRestoreDescription", resourceCulture);

        public static string SettingsRestoreContent => ResourceManager.GetString("SettingsRestoreContent", resourceCulture);

        public static string SetupGoTo => ResourceManager.GetString("SetupGoTo", resourceCulture);

        public static string Size => ResourceManager.GetString("Size", resourceCulture);

        public static string SkippingDbBackup => ResourceManager.GetString("SkippingDbBackup", resourceCulture);

        public static string SqlServerAccount => ResourceManager.GetString("SqlServerAccount", resourceCulture);

        public static string StartAllServices => ResourceManager.GetString("StartAllServices", resourceCulture);

        public static string StartingFirebirdDatabaseService => ResourceManager.GetString("StartingFirebirdDatabaseService", resourceCulture);

        public static string StartingServiceError => ResourceManager.GetString("StartingServiceError", resourceCulture);

        public static string StopAllServices => ResourceManager.GetString("StopAllServices", resourceCulture);

        public static string StoppedServices => ResourceManager.GetString("StoppedServices", resourceCulture);

        public static string StoppingServiceError => ResourceManager.GetString("StoppingServiceError", resourceCulture);

        public static string StoppingServicesFail => ResourceManager.GetString("StoppingServicesFail", resourceCulture);

        public static string Subsystem => ResourceManager.GetString("Subsystem", resourceCulture);

        public static string SystemCleanUpError => ResourceManager.GetString("SystemCleanUpError", resourceCulture);

        public static string SystemCleanUpFinish => ResourceManager.GetString("SystemCleanUpFinish", resourceCulture);

        public static string Text => ResourceManager.GetString("Text", resourceCulture);

        public static string To => ResourceManager.GetString("To", resourceCulture);

        public static string TotalSpace => ResourceManager.GetString("TotalSpace", resourceCulture);

        public static string traefik => ResourceManager.GetString("traefik", resourceCulture);

        public static string Unlock => ResourceManager.GetString("Unlock", resourceCulture);

        public static string UnlockJobScripting => ResourceManager.GetString("UnlockJobScripting", resourceCulture);

        public static string UnlockJobScriptingHelp => ResourceManager.GetString("UnlockJobScriptingHelp", resourceCulture);

        public static string UnselectAll => ResourceManager.GetString("UnselectAll", resourceCulture);

        public static string Upgrade => ResourceManager.GetString("Upgrade", resourceCulture);

        public static string UpgradeDbAfterRestore => ResourceManager.GetString("UpgradeDbAfterRestore", resourceCulture);

        public static string UpgradeDone => ResourceManager.GetString("UpgradeDone", resourceCulture);

        public static string UpgradeFailed => ResourceManager.GetString("UpgradeFailed", resourceCulture);

        public static string UpgradeFinishFailed => ResourceManager.GetString("UpgradeFinishFailed", resourceCulture);

        public static string UpgradeFinishingLogUpgrade => ResourceManager.GetString("UpgradeFinishingLogUpgrade", resourceCulture);

        public static string UpgradeFinishingUpgrade => ResourceManager.GetString("UpgradeFinishingUpgrade", resourceCulture);

        public static string UpgradeFinishSuccess => ResourceManager.GetString("UpgradeFinishSuccess", resourceCulture);

        public static string UpgradeStartingLogUpgrade => ResourceManager.GetString("UpgradeStartingLogUpgrade", resourceCulture);

        public static string UpgradeStartingService => ResourceManager.GetString("UpgradeStartingService", resourceCulture);

        public static string UpgradeStartingServices => ResourceManager.GetString("UpgradeStartingServices", resourceCulture);

        public static string UpgradeStartingUpgrade => ResourceManager.GetString("UpgradeStartingUpgrade", resourceCulture);

        public static string UpgradeStoppingServices => ResourceManager.GetString("UpgradeStoppingServices", resourceCulture);

        public static string UpgradeUpdatingExternalSettings => ResourceManager.GetString("UpgradeUpdatingExternalSettings", resourceCulture);

        public static string UpgradingDatabase => ResourceManager.GetString("UpgradingDatabase", resourceCulture);

        public static string UsedByProc => ResourceManager.GetString("UsedByProc", resourceCulture);

        public static string Username => ResourceManager.GetString("Username", resourceCulture);

        public static string UserNotGrantedServiceLogon => ResourceManager.GetString("UserNotGrantedServiceLogon", resourceCulture);

        public static string UserServiceCantLogon => ResourceManager.GetString("UserServiceCantLogon", resourceCulture);

        public static string VerifyingDbid => ResourceManager.GetString("VerifyingDbid", resourceCulture);

        public static string VerifyingSettingsFile => ResourceManager.GetString("VerifyingSettingsFile", resourceCulture);

        public static string WarningObsoletePort => ResourceManager.GetString("WarningObsoletePort", resourceCulture);

        public static string WebAdminAccount => ResourceManager.GetString("WebAdminAccount", resourceCulture);

        public static string WebServer => ResourceManager.GetString("WebServer", resourceCulture);

        public static string WebServerPorts => ResourceManager.GetString("WebServerPorts", resourceCulture);

        public static string WelcomeToWizard => ResourceManager.GetString("WelcomeToWizard", resourceCulture);

        public static string WindowsAuthentication => ResourceManager.GetString("WindowsAuthentication", resourceCulture);

        public static string WizardConnectingDatabase => ResourceManager.GetString("WizardConnectingDatabase", resourceCulture);

        public static string WizardConnectingFirebirdDatabase => ResourceManager.GetString("WizardConnectingFirebirdDatabase", resourceCulture);

        public static string WizardCreatingDirectory => ResourceManager.GetString("WizardCreatingDirectory", resourceCulture);

        public static string WizardCreatingRegistryInformaton => ResourceManager.GetString("WizardCreatingRegistryInformaton", resourceCulture);

        public static string WizardInstallingDatabase => ResourceManager.GetString("WizardInstallingDatabase", resourceCulture);

        public static string WizardInstallingFirebirdDatabase => ResourceManager.GetString("WizardInstallingFirebirdDatabase", resourceCulture);

        public static string WrongOemBackupFile => ResourceManager.GetString("WrongOemBackupFile", resourceCulture);

        public static string WrongUserNameOrPawword => ResourceManager.GetString("WrongUserNameOrPawword", resourceCulture);

        public static string Yes => ResourceManager.GetString("Yes", resourceCulture);

        public static string ZipFileWrongPassword => ResourceManager.GetString("ZipFileWrongPassword", resourceCulture);
    }
}
