/*
 * Creates and restores backup archives of the application's database and its configured folders,
 * and reports each stage through OperationNotifier. A backup first zips every configured source
 * folder into one archive. It then either adds gbak dumps of Firebird .fdb files or has the
 * database driver back up other database types, and adds a JSON metadata entry last. Restore is
 * driven by the caller. PrepareForRestoreAysnc unzips into a temp folder and
 * CheckBackupMetadataFileAsync checks that folder's metadata. RestoreAsync then uses the same
 * folder to stop services, restore the database and files, optionally upgrade, clean settings or
 * migrate OEM data, re-encrypt and restart services. IsRestoreRunning and RestoreFinished are
 * static state that callers observe.
 */
using Ionic.Zip;
using log4net;
using Microsoft.Extensions.Logging;
using FennoNo.BaseControllers.FileSystem;
using FennoNo.CSharp.Library.DbDriver.Database;
using FennoNo.CSharp.Library.DbDriver.Providers;
using FennoNo.EasyConfigLogic.Database;
using FennoNo.EasyConfigLogic.EasyConfigAPI;
using FennoNo.EasyConfigLogic.EasyConfigAPI.ActionObjects;
using FennoNo.EasyConfigLogic.EasyConfigAPI.CoreControllers;
using FennoNo.EasyConfigLogic.Models;
using FennoNo.EasyConfigLogic.Services;
using FennoNo.EasyConfigLogic.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Sellerex;
using Sellerex.IO;
using File = FennoNo.EasyConfigLogic.EasyConfigAPI.ActionObjects.File;

namespace FennoNo.EasyConfigLogic.Backup
{
	public static class BackupRestore
	{
		/// <summary>
		/// Stages reported to OperationNotifier inside BackupProcessNotificationEventArgs while a
		/// backup runs.
		/// </summary>
		public enum BackupStep
		{
			BackingUpDatabase,
			CopyingDbFile,
			CopyingLogDbFile,
			GettingBackupConfig,
			BackingUpFiles,
			CreatingMetadataFile,
			ExecuteManualDbBackup,
			SkippingDbBackup,
			BackupFinished,
			BackupTerminals,
			BackupPlugins
		}

		/// <summary>
		/// Stages reported inside RestoreProcessNotificationEventArgs during unzip, metadata check
		/// and restore.
		/// </summary>
		public enum RestoreStep
		{
			ReadingMetadataFile,
			RestoringDatabase,
			RestoringDbFile,
			RestoringLogDbFile,
			RestoringUpFiles,
			ExecuteManualDbRestore,
			MetadataFileMissed,
			CorruptedBackup,
			IncorrectDatabaseVersion,
			UpgradeStoppingServices,
			EncryptingDatabase,
			RestoreFinished,
			RestoreDone,
			RestoreDbCancelByUser,
			RestoreTerminals,
			RestorePlugins,
			WrongOemBackupFile,
			ImportingSettings,
			MigratingOemDb,
			UpgradeStartingServices,
			RestoreUserRejectedOemDbMigration
		}

		/// <summary>
		/// Result of CheckBackupMetadataFileAsync. FileOk and OemDbBackup share the values of
		/// Correct and MigrateOemId, so comparing against either name of a pair gives the same
		/// result.
		/// </summary>
		public enum MetadaDataCheckStatus
		{
			Correct,
			MissingMetadafile,
			WrongOemId,
			WrongServerAddressFormat,
			MigrateOemId,
			FileOk = Correct,
			OemDbBackup = MigrateOemId
		}

		/// <summary>
		/// Pairs the parsed metadata with its check status. Data stays null when the metadata file
		/// is missing.
		/// </summary>
		public class MetadaDataInfo
		{
			public MetadaDataBackup Data { get; set; }

			public MetadaDataCheckStatus CheckStatus { get; set; }
		}

		/// <summary>
		/// Tells RestoreAsync whether to go on past the database restore or return at once.
		/// </summary>
		private enum RestoreResult
		{
			ContinueWithUpgrade,
			Stop
		}

		private static readonly ILog log = LogManager.GetLogger(typeof(BackupRestore));

		/// <summary>
		/// Raised only at the end of a successful RestoreAsync, first with true and then with
		/// false.
		/// </summary>
		public static event EventHandler<bool> RestoreFinished;

		/// <summary>
		/// Set at the start of PrepareForRestoreAysnc and RestoreAsync and cleared in their finally
		/// blocks, so it reads false once either returns or throws. Backups never touch it.
		/// </summary>
		public static bool IsRestoreRunning { get; private set; }

		/// <summary>
		/// Writes metadata.backup into the system temp folder, zips it into the archive and deletes
		/// it again. The zip step takes every *.backup file at the top of the temp folder, not only
		/// this one. Version is null when no database version was read.
		/// </summary>
		private static async Task AttachMetadaFileAsync(FennonoDatabaseConnection dbConn, string zipPath, BackUp backupConfiguration, DatabaseVersion dbVersion)
		{
			OperationNotifier.Invoke(null, new BackupProcessNotificationEventArgs(NotificationType.Info, BackupStep.CreatingMetadataFile));
			// Path.GetTempPath ends with a directory separator, so plain concatenation puts the
			// file directly in the temp folder.
			string filename = Path.GetTempPath() + "metadata.backup";
			var metadaDataFile = new MetadaDataBackup
			{
				Server = dbConn.Address,
				DbName = dbConn.DbName,
				Version = dbVersion?.CurrentVersion,
				DbDriver = dbConn.DbDriver,
				OemId = Constants.OemId
			};
			await System.IO.File.WriteAllTextAsync(filename, JsonConvert.SerializeObject(metadaDataFile)).ConfigureAwait(false);
			await FileTools.ZipAsync(Path.GetTempPath(), zipPath, new List<string> { "*.backup" }, new FileTools.ZipOptions(backupConfiguration.Destination.CompressionLevel, recurse: false, string.Empty, backupConfiguration.BackupPassword)).ConfigureAwait(false);
			System.IO.File.Delete(filename);
		}

		/// <summary>
		/// Makes a backup of the main database in the data folder with the configured password,
		/// then copies it to path. The last segment of path counts as a file name when it contains
		/// a dot. For example, "D:\bk\x.zip" gives folder D:\bk and name x.zip, while "D:\bk" keeps
		/// the archive's own name inside D:\bk.
		/// </summary>
		public static async Task BackupAsync(string path, string domain = null, string user = null, string password = null)
		{
			var localZipPath = await BackupAsync().ConfigureAwait(false);
			var pathIsFile = Path.GetFileName(path).Contains(".");
			var directoryPath = pathIsFile ? Path.GetDirectoryName(path) : path;
			var filename = pathIsFile ? Path.GetFileName(path) : null;
			if (string.IsNullOrEmpty(filename))
			{
				filename = Path.GetFileName(localZipPath);
			}
			string destinationPath = Path.Combine(directoryPath, filename);
			// Only when all three credentials are given is the copy made as a network copy, which
			// overwrites and ignores errors. Otherwise the local folder is created if needed and
			// any existing target is removed first.
			if (domain != null && user != null && password != null)
			{
				await FileTools.NetworkCopyAsync(localZipPath, destinationPath, overwrite: true, ignoreError: true, domain, user, password);
			}
			else
			{
				if (!Directory.Exists(directoryPath))
				{
					Directory.CreateDirectory(directoryPath);
				}
				if (System.IO.File.Exists(destinationPath))
				{
					System.IO.File.Delete(destinationPath);
				}
				await Sellerex.IO.Utils.CopyFileAsync(localZipPath, destinationPath, overwrite: false).ConfigureAwait(false);
			}
		}

		/// <summary>
		/// Chooses the log or main connection and loads its backup configuration. In master mode
		/// the configuration is looked up under a fixed name instead of the connection's own
		/// database name. With userInteraction, the password and MSSQL folder are overwritten by
		/// the arguments, even when those are empty.
		/// </summary>
		public static async Task<string> BackupAsync(bool logDb = false, string backUpPassword = "", bool userInteraction = false, string mssqlDbBackupFolder = "")
		{
			FennonoDatabaseConnection dbConn = (logDb ? Constants.FennonoLogDatabaseConnection : Constants.FennonoDatabaseConnection);
			string mainDbNameInServer = dbConn.DbName;
			if (Constants.IsMaster)
			{
				mainDbNameInServer = (dbConn.IsMainDatabase ? "fennono" : "myqlog");
			}
			BackUp backupConfiguration = await FennoNoNewApi.GetSourcesBackUpAsync(mainDbNameInServer).ConfigureAwait(false);
			if (userInteraction)
			{
				backupConfiguration.BackupPassword = backUpPassword;
				backupConfiguration.Destination.MssqlBackupFolder = mssqlDbBackupFolder;
			}
			return await BackupAsync(logDb, dbConn, backupConfiguration).ConfigureAwait(false);
		}

		/// <summary>
		/// Builds the archive in order: plain files, then the database, then metadata. Path.Combine
		/// returns Destination.Filename unchanged when that name is rooted, so a full path in the
		/// configuration overrides the data folder.
		/// </summary>
		private static async Task<string> BackupAsync(bool logDb, FennonoDatabaseConnection dbConn, BackUp backupConfiguration)
		{
			DatabaseVersion dbVersion = await UpgradeHelper.GetVersionAsync(dbConn.IsMainDatabase).ConfigureAwait(false);
			string zipPath = Path.Combine(Constants.FennoNoDataFolder, backupConfiguration.Destination.Filename);
			Directory.CreateDirectory(Path.GetDirectoryName(zipPath));
			try
			{
				// Raw .fdb files are left out of this pass; Firebird databases go in only as gbak
				// dumps.
				await BackupFilesExceptFirebirdDatabasesAsync(dbConn, zipPath, backupConfiguration).ConfigureAwait(false);
				log.Info($"Executing back-up of database \"{dbConn.DbName}\" to \"{backupConfiguration.Destination.Filename}\"");
				IFennoNoDbManagement fennoNoDbManagement = FennoNoDbDriverFactory.Get(dbConn);
				// Firebird adds .fbk dumps to the archive. For other drivers, an empty MSSQL
				// folder only raises a warning, and the archive then holds no database. A set
				// folder makes the driver write the backup on the database server, not into the
				// archive.
				if (dbConn.DbSetupType == FennonoDatabaseConnection.DbSetupTypes.Firebird)
				{
					await BackupFirebirdDatabasesAsync(dbConn, zipPath, backupConfiguration);
				}
				else if (string.IsNullOrEmpty(backupConfiguration.Destination.MssqlBackupFolder))
				{
					OperationNotifier.Invoke(null, new BackupProcessNotificationEventArgs(NotificationType.Warning, BackupStep.ExecuteManualDbBackup));
				}
				else
				{
					OperationNotifier.Invoke(null, new BackupProcessNotificationEventArgs(NotificationType.Info, BackupStep.BackingUpDatabase));
					log.Info("Backing-up database \"" + dbConn.DbName + "\" in the remote server in " + backupConfiguration.Destination.MssqlBackupFolder);
					await fennoNoDbManagement.BackupFennoNoDbAsync(backupConfiguration).ConfigureAwait(false);
				}
				await AttachMetadaFileAsync(dbConn, zipPath, backupConfiguration, dbVersion).ConfigureAwait(false);
				StackFrame stackFrame = new StackFrame(0, needFileInfo: true);
				await FennoNoNewApi.InsertLogAsync(new DatabaseLog(DatabaseLog.LoggerLevel.Info, "Database '" + dbConn.DbName + "' was backed-up", stackFrame, "Database back-up")).ConfigureAwait(false);
				OperationNotifier.Invoke(null, new BackupProcessNotificationEventArgs(NotificationType.Info, BackupStep.BackupFinished));
				return zipPath;
			}
			catch (Exception)
			{
				// Any failure removes the partial archive before rethrowing, so a failed backup
				// leaves no zip at zipPath.
				System.IO.File.Delete(zipPath);
				throw;
			}
		}

		/// <summary>
		/// Returns the folder part of the main database's configured backup filename.
		/// </summary>
		public static async Task<string> GetBackupFolderDestinationAsync()
		{
			return Path.GetDirectoryName((await FennoNoNewApi.GetSourcesBackUpAsync("fennono").ConfigureAwait(false)).Destination.Filename);
		}

		/// <summary>
		/// The filter passes every non-.fdb file to add unchanged and drops .fdb files.
		/// </summary>
		private static Task BackupFilesExceptFirebirdDatabasesAsync(FennonoDatabaseConnection dbConn, string zipPath, BackUp backupConfiguration)
		{
			return BackupFilesAsync(dbConn, zipPath, backupConfiguration, (FileInfo file, Action<FileInfo> add) =>
			{
				if (file.Extension.ToLower() != ".fdb")
				{
					add(file);
				}
				return Task.CompletedTask;
			});
		}

		/// <summary>
		/// Walks the same sources a second time. The callback ignores every file except .fdb ones,
		/// so this pass adds only gbak dumps. The temp folder holding the dumps is disposed only
		/// after all zipping has finished.
		/// </summary>
		internal static async Task BackupFirebirdDatabasesAsync(FennonoDatabaseConnection dbConn, string zipPath, BackUp backupConfiguration)
		{
			TemporaryDirectory tempFolder = new TemporaryDirectory();
			try
			{
				// Incremented before each dump, so the first database gets folder 1, the next
				// folder 2, and so on. Two same-named databases from different sources therefore
				// do not overwrite each other.
				int dbIndex = 0;
				await BackupFilesAsync(dbConn, zipPath, backupConfiguration, async (FileInfo file, Action<FileInfo> add) =>
				{
					if (file.Extension.ToLower() == ".fdb")
					{
						OperationNotifier.Invoke(null, new BackupProcessNotificationEventArgs(NotificationType.Info, BackupStep.BackingUpDatabase, file));
						await BackupFirebirdDatabase(backupConfiguration.Gbakpath, dbConn, file, add, tempFolder.FullName, ++dbIndex);
					}
				});
			}
			finally
			{
				tempFolder?.Dispose();
			}
		}

		/// <summary>
		/// Only sources whose Path exists are zipped, each with its Include patterns, Recursive
		/// flag and Reference. On restore, RestoreFilesAsync looks for each source under a folder
		/// named after its Reference.
		/// </summary>
		private static async Task BackupFilesAsync(FennonoDatabaseConnection dbConn, string zipPath, BackUp backupConfiguration, Func<FileInfo, Action<FileInfo>, Task> addTransformedFile = null)
		{
			log.Info("Backing-up files");
			foreach (File file in backupConfiguration.Source.Files.Where(x => Directory.Exists(x.Path)))
			{
				OperationNotifier.Invoke(null, new BackupProcessNotificationEventArgs(NotificationType.Info, BackupStep.BackingUpFiles, file.Reference));
				await FileTools.ZipAsync(file.Path, zipPath, file.Include, new FileTools.ZipOptions(backupConfiguration.Destination.CompressionLevel, file.Recursive, file.Reference, backupConfiguration.BackupPassword), addTransformedFile).ConfigureAwait(false);
			}
		}

		/// <summary>
		/// Dumps one database with gbak into &lt;tempFolder&gt;/&lt;dbIndex&gt;/&lt;name&gt;.fbk
		/// and hands the dump to storeBackup. Any error is logged and rethrown, so BackupAsync then
		/// deletes the archive.
		/// </summary>
		private static async Task BackupFirebirdDatabase(string gbakpath, FennonoDatabaseConnection dbConn, FileInfo fdb, Action<FileInfo> storeBackup, string tempFolder, int dbIndex)
		{
			try
			{
				string folderDestinationPath = Path.Combine(tempFolder, $"{dbIndex}");
				Directory.CreateDirectory(folderDestinationPath);
				string backupFile = Path.Combine(folderDestinationPath, Path.ChangeExtension(fdb.Name, ".fbk"));
				// For main.fdb with index 1, the log becomes main_backup_<timestamp>_1.log in the
				// log folder.
				string gbakProcessLog = Path.Combine(Constants.LogFolderPath, $"{Path.GetFileNameWithoutExtension(fdb.Name)}_backup_{DateTime.Now:yyyy-MM-dd_HH-mm-ss}_{dbIndex}.log");
				log.Info("Gbak process log to file: " + Path.GetFileNameWithoutExtension(gbakProcessLog));
				// gbak switches: -b backs up, -g skips garbage collection, -v is verbose and -y
				// redirects output to the log. The source is given as server:path.
				string cmdLine = $" -b -g -v {dbConn.Address}:\"{fdb.FullName}\" \"{backupFile}\" -y \"{gbakProcessLog}\"";
				log.Debug($"Creating backup file from the database {fdb}");
				await FirebirdUtils.RunGbakAsync(gbakpath, cmdLine, dbConn.Username, dbConn.Password);
				log.Debug("Storing backup file " + backupFile);
				storeBackup(new FileInfo(backupFile));
			}
			catch (Exception ex)
			{
				log.Error($"Error while backing up the database {fdb}", ex);
				throw;
			}
		}

		/// <summary>
		/// Checks run in order and the first failure wins. A missing file gives MissingMetadafile.
		/// An OEM id other than -1 that differs from this build gives WrongOemId on other brands
		/// and MigrateOemId on the FennoNo brand, skipping the remaining checks. Next come the
		/// driver, the database name without extension and the server address. An address mismatch
		/// is accepted when the backed-up server contains "localhost".
		/// </summary>
		public static async Task<MetadaDataInfo> CheckBackupMetadataFileAsync(FennonoDatabaseConnection dbConn, string tempFolder)
		{
			MetadaDataInfo metadaDataInfo = new MetadaDataInfo();
			OperationNotifier.Invoke(null, new RestoreProcessNotificationEventArgs(NotificationType.Info, RestoreStep.ReadingMetadataFile));
			string backupMetadataFilePath = Path.Combine(tempFolder, "metadata.backup");
			log.Debug("Reading metadata.backup file");
			if (!System.IO.File.Exists(backupMetadataFilePath))
			{
				log.DebugFormat("Metadata file doesn't exist");
				OperationNotifier.Invoke(null, new RestoreProcessNotificationEventArgs(NotificationType.Info, RestoreStep.MetadataFileMissed));
				metadaDataInfo.CheckStatus = MetadaDataCheckStatus.MissingMetadafile;
				return metadaDataInfo;
			}
			MetadaDataBackup metadataObj = JsonConvert.DeserializeObject<MetadaDataBackup>(await System.IO.File.ReadAllTextAsync(backupMetadataFilePath).ConfigureAwait(false));
			metadaDataInfo.Data = metadataObj;
			if (metadataObj.OemId != -1 && metadataObj.OemId != Constants.OemId)
			{
				if (!Constants.IsFennoNoBrand)
				{
					OperationNotifier.Invoke(null, new RestoreProcessNotificationEventArgs(NotificationType.Warning, RestoreStep.WrongOemBackupFile, Constants.OemIdToString(metadataObj.OemId)));
					metadaDataInfo.CheckStatus = MetadaDataCheckStatus.WrongOemId;
					return metadaDataInfo;
				}
				metadaDataInfo.CheckStatus = MetadaDataCheckStatus.MigrateOemId;
				return metadaDataInfo;
			}
			// Extensions are ignored in the name check, so "C:\data\main.fdb" and "main.fdb" both
			// compare as "main" and match.
			if (metadataObj.DbDriver != dbConn.DbDriver || Path.GetFileNameWithoutExtension(metadataObj.DbName) != Path.GetFileNameWithoutExtension(dbConn.DbName) || (metadataObj.Server != dbConn.Address && !metadataObj.Server.Contains("localhost")))
			{
				OperationNotifier.Invoke(null, new RestoreProcessNotificationEventArgs(NotificationType.Warning, RestoreStep.CorruptedBackup));
				metadaDataInfo.CheckStatus = MetadaDataCheckStatus.WrongServerAddressFormat;
				return metadaDataInfo;
			}
			// -1 means the backup holds no OEM id; such a backup still passes as Correct.
			if (metadataObj.OemId == -1)
			{
				log.DebugFormat("Database metadata does not contain OEM Id");
			}
			metadaDataInfo.CheckStatus = MetadaDataCheckStatus.Correct;
			return metadaDataInfo;
		}

		/// <summary>
		/// True when the empty password fails the archive's password check.
		/// </summary>
		public static bool IsBackupProtected(string fileSource)
		{
			return !IsBackupProtectedByPassword(fileSource, string.Empty);
		}

		/// <summary>
		/// Returns the result of ZipFile.CheckZipPassword, which is true when the given password is
		/// correct for the archive.
		/// </summary>
		public static bool IsBackupProtectedByPassword(string fileSource, string password = "")
		{
			return ZipFile.CheckZipPassword(fileSource, password);
		}

		/// <summary>
		/// Deletes the license file before anything else. Non-Firebird setups get only their files
		/// restored plus a manual-restore notice, and the result is Stop. Firebird restores the
		/// main database from the extract's db_backup folder first. A print-server database throws,
		/// and a too-old version stops before any file is restored.
		/// </summary>
		private static async Task<RestoreResult> RestoreHelperAsync(FennonoDatabaseConnection dbConn, BackUp backupConfiguration, string tempFolder)
		{
			IFennoNoDbManagement driver = FennoNoDbDriverFactory.Get(dbConn);
			System.IO.File.Delete(Constants.LicenseFilePath);
			if (dbConn.DbSetupType != FennonoDatabaseConnection.DbSetupTypes.Firebird)
			{
				await RestoreFilesAsync(dbConn, backupConfiguration, tempFolder);
				OperationNotifier.Invoke(null, new RestoreProcessNotificationEventArgs(NotificationType.Info, RestoreStep.ExecuteManualDbRestore));
				return RestoreResult.Stop;
			}
			log.DebugFormat("Restoring the database");
			OperationNotifier.Invoke(null, new RestoreProcessNotificationEventArgs(NotificationType.Info, RestoreStep.RestoringDbFile));
			RestoreState dbState = await driver.RestoreFennoNoDbAsync(backupConfiguration, Path.Combine(tempFolder, "db_backup"));
			if (dbState == RestoreState.PrintServerInMasterMode)
			{
				log.Error("Database is from Print server. Upgrade to 8.2 first and do migration.");
				throw new Exception("Database is from Print server. Upgrade to 8.2 first and do migration.");
			}
			if (dbState == RestoreState.NotMinimalVersion)
			{
				log.Error("Database cannot be restored. The minimum supported version is " + driver.MinimalSupportedVersion + ".");
				OperationNotifier.Invoke(null, new RestoreProcessNotificationEventArgs(NotificationType.Info, RestoreStep.IncorrectDatabaseVersion));
				return RestoreResult.Stop;
			}
			// Also runs gbak for any .fbk dumps found inside the restored sources.
			await RestoreFilesAsync(dbConn, backupConfiguration, tempFolder);
			return RestoreResult.ContinueWithUpgrade;
		}

		/// <summary>
		/// Deletes the folder and everything in it; does nothing if the folder is absent.
		/// </summary>
		public static void CleanUpTempFolder(string path)
		{
			if (Directory.Exists(path))
			{
				Directory.Delete(path, recursive: true);
			}
		}

		/// <summary>
		/// Extracts the archive into a new GUID-named folder under the temp path and returns that
		/// path. UnZip runs on Task.Run because it is synchronous. RestoreAsync deletes the folder
		/// only after a full successful run.
		/// </summary>
		public static async Task<string> PrepareForRestoreAysnc(ILoggerFactory loggerFactory, string fileSource, string zipPassword)
		{
			IsRestoreRunning = true;
			try
			{
				OperationNotifier.Invoke(null, new RestoreProcessNotificationEventArgs(NotificationType.Info, RestoreStep.RestoringDatabase));
				// With a single element, Path.Combine returns it unchanged.
				string tempFolder = Path.Combine(new[] { Path.GetTempPath() + Guid.NewGuid().ToString() });
				log.DebugFormat("Unzip file: {0} to folder: {1}", fileSource, tempFolder);
				await Task.Run(() =>
				{
					FileTools.UnZip(fileSource, tempFolder, zipPassword);
				});
				return tempFolder;
			}
			finally
			{
				IsRestoreRunning = false;
			}
		}

		/// <summary>
		/// The services running before the restore are captured first, so they can be restarted
		/// later when startAllServices is false. The encryption state is also read before
		/// restoring. On Stop the method returns at once: nothing is restarted here,
		/// RestoreFinished is not raised and the temp folder stays.
		/// </summary>
		public static async Task RestoreAsync(ILoggerFactory loggerFactory, string tempFolder, bool upgradeDatabase, bool startAllServices, bool restoreOnlySettings = false, bool migrateDbOem = false, MetadaDataInfo metadaDataInfo = null)
		{
			IsRestoreRunning = true;
			try
			{
				BackUp backupConfiguration = await FennoNoNewApi.GetSourcesBackUpAsync(Constants.IsMaster ? "fennono" : Constants.FennonoDatabaseConnection.DbName);
				string[] runningServices = FennoNoServicesManager.RunningServices.ToArray();
				bool dbIsEncrypted = await EncryptDecryptHelper.IsDbEncryptedAsync();
				OperationNotifier.Invoke(null, new RestoreProcessNotificationEventArgs(NotificationType.Info, RestoreStep.UpgradeStoppingServices));
				await FennoNoServicesManager.StopAllServicesAsync().ConfigureAwait(false);
				RestoreResult result = await RestoreHelperAsync(Constants.FennonoDatabaseConnection, backupConfiguration, tempFolder);
				if (result == RestoreResult.Stop)
				{
					log.Info("Stopping restore");
					return;
				}
				if (result == RestoreResult.ContinueWithUpgrade)
				{
					log.Info("Restore can continue with upgrade");
					if (upgradeDatabase)
					{
						// Starts only the Firebird service so UpgradeAsync can reach the restored
						// database while the other services stay stopped.
						await FennoNoServicesManager.StartServicesAsync(new[] { Constants.FirebirdService });
						await UpgradeHelper.UpgradeAsync();
					}
				}
				if (restoreOnlySettings)
				{
					log.Info("Erasing the database leaving only the settings data.");
					OperationNotifier.Invoke(null, new RestoreProcessNotificationEventArgs(NotificationType.Info, RestoreStep.ImportingSettings));
					// db:clean runs only after the restore, and after the upgrade when one was
					// requested.
					await RestoreSettingsHelperAsync(Constants.FennonoDatabaseConnection, backupConfiguration, tempFolder);
				}
				if (migrateDbOem)
				{
					// metadaDataInfo must be non-null whenever migrateDbOem is true, because its
					// Data is read here.
					log.Info("Migrating from " + ((metadaDataInfo.Data.OemId != -1) ? Constants.OemIdToString(metadaDataInfo.Data.OemId) : "Unknown") + " brand database to FennoNo");
					OperationNotifier.Invoke(null, new RestoreProcessNotificationEventArgs(NotificationType.Info, RestoreStep.MigratingOemDb));
					await MigrateOemDbHelperAsync(Constants.FennonoDatabaseConnection, backupConfiguration, tempFolder);
				}
				if (dbIsEncrypted)
				{
					OperationNotifier.Invoke(null, new RestoreProcessNotificationEventArgs(NotificationType.Info, RestoreStep.EncryptingDatabase));
					string currentKey = await EncryptDecryptHelper.GetCurrentEncryptionKeyAsync();
					// Firebird is started before encrypting, because all services were stopped
					// above.
					await FennoNoServicesManager.StartServicesAsync(new List<string> { Constants.FirebirdService });
					await EncryptDecryptHelper.EncryptAsync(currentKey);
				}
				OperationNotifier.Invoke(null, new RestoreProcessNotificationEventArgs(NotificationType.Info, RestoreStep.UpgradeStartingServices));
				if (startAllServices)
				{
					await FennoNoServicesManager.StartAllServicesAsync();
				}
				else
				{
					await FennoNoServicesManager.StartServicesAsync(runningServices);
				}
				OperationNotifier.Invoke(null, new RestoreProcessNotificationEventArgs(NotificationType.Info, RestoreStep.RestoreFinished));
				await UpgradeHelper.UpdateDbSweepAsync();
				// Cleared before the events fire, so handlers already see no restore running.
				IsRestoreRunning = false;
				if (BackupRestore.RestoreFinished != null)
				{
					BackupRestore.RestoreFinished(null, true);
				}
				if (BackupRestore.RestoreFinished != null)
				{
					BackupRestore.RestoreFinished(null, false);
				}
				log.Info(RestoreStep.RestoreDone);
				OperationNotifier.Invoke(null, new RestoreProcessNotificationEventArgs(NotificationType.Info, RestoreStep.RestoreDone));
				CleanUpTempFolder(tempFolder);
			}
			finally
			{
				IsRestoreRunning = false;
			}
		}

		/// <summary>
		/// Runs the PHP CLI command "db:clean". Exit code 0 passes, 2 is logged as a warning and
		/// the restore goes on, and any other code, such as 1, throws through the catch below.
		/// </summary>
		private static async Task RestoreSettingsHelperAsync(FennonoDatabaseConnection dbConn, BackUp backupConfiguration, string tempFolder)
		{
			try
			{
				ProcessResult result = await ProcessRunner.RunAsync(Constants.PhpCliPath, "db:clean", waitForResult: true);
				if (result.ExitCode != 0)
				{
					InvalidOperationException exc = new InvalidOperationException($"Call db clean has failed! 'with ExitCode: {result.ExitCode}{Environment.NewLine}Error: {result.Error}");
					if (result.ExitCode != 2)
					{
						log.Error(exc);
						throw exc;
					}
					log.Warn(exc);
				}
			}
			catch (Exception ex)
			{
				log.Error("Error while importing the settings.", ex);
				throw;
			}
		}

		/// <summary>
		/// Same exit-code handling as RestoreSettingsHelperAsync, for the "db:restoreOem" command.
		/// </summary>
		private static async Task MigrateOemDbHelperAsync(FennonoDatabaseConnection dbConn, BackUp backupConfiguration, string tempFolder)
		{
			try
			{
				ProcessResult result = await ProcessRunner.RunAsync(Constants.PhpCliPath, "db:restoreOem", waitForResult: true);
				if (result.ExitCode != 0)
				{
					InvalidOperationException exc = new InvalidOperationException($"Call db:restoreOem has failed! 'with ExitCode: {result.ExitCode}{Environment.NewLine}Error: {result.Error}");
					if (result.ExitCode != 2)
					{
						log.Error(exc);
						throw exc;
					}
					log.Warn(exc);
				}
			}
			catch (Exception ex)
			{
				log.Error("Error while migrating the oem db into FennoNo", ex);
				throw;
			}
		}

		/// <summary>
		/// Rebuilds &lt;name&gt;.fdb next to its .fbk inside the extract folder, so the database is
		/// later moved to its target with the other files. A missing .fbk returns quietly. The .fbk
		/// is always deleted in finally, so it is never copied to the target.
		/// </summary>
		private static async Task RestoreFdbDbAsync(FennonoDatabaseConnection dbConn, BackUp backupConfiguration, string backupFile)
		{
			try
			{
				if (!System.IO.File.Exists(backupFile))
				{
					return;
				}
				string databaseFile = Path.ChangeExtension(backupFile, "fdb");
				string gbakProcessLog = Path.Combine(Constants.LogFolderPath, Directory.GetParent(backupFile).Name + "_" + Path.GetFileNameWithoutExtension(backupFile) + "_restore_" + DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss", CultureInfo.InvariantCulture) + ".log");
				log.Info("Gbak process log to file: " + Path.GetFileNameWithoutExtension(gbakProcessLog));
				// -c creates a database from the backup, -REP replaces an existing file, and -y
				// writes the log named after the dump's parent folder and file.
				string cmdLine = $" -c -v -REP \"{backupFile}\" \"{databaseFile}\" " + $"-y \"{gbakProcessLog}\"";
				log.Debug("Restoring " + backupFile + " database backup file");
				await FirebirdUtils.RunGbakAsync(backupConfiguration.Gbakpath, cmdLine, dbConn.Username, dbConn.Password);
				// gfix -h 0 sets the restored database's sweep interval to 0.
				await FirebirdUtils.RunGfixAsync("-h 0 \"" + databaseFile + "\"", dbConn.Username, dbConn.Password);
			}
			catch (Exception ex)
			{
				log.Error("Error while restoring database " + backupFile, ex);
				throw;
			}
			finally
			{
				System.IO.File.Delete(backupFile);
			}
		}

		/// <summary>
		/// Copies each extracted source, except the db_backup entry, back to its configured Path.
		/// Sources missing from the extract are skipped. .fbk dumps are restored to .fdb before any
		/// files move.
		/// </summary>
		private static async Task RestoreFilesAsync(FennonoDatabaseConnection dbConn, BackUp backupConfiguration, string tempFolder)
		{
			log.DebugFormat("Restoring the files");
			foreach (File item in from x in backupConfiguration.Source.Files
										 where x.Reference != "db_backup"
										 select x)
			{
				string srcFolder = Path.Combine(tempFolder, item.Reference);
				if (!Directory.Exists(srcFolder))
				{
					continue;
				}
				// GetRelativePath returns "." only when the source is the data folder itself. Its
				// extracted setup.ini is then dropped, so the installed one is kept.
				if (Path.GetRelativePath(Constants.FennoNoDataFolder, item.Path) == ".")
				{
					string iniFile = Path.Combine(srcFolder, "setup.ini");
					if (System.IO.File.Exists(iniFile))
					{
						System.IO.File.Delete(iniFile);
					}
				}
				foreach (string fbkFile in Directory.GetFiles(srcFolder, "*.fbk", SearchOption.AllDirectories))
				{
					OperationNotifier.Invoke(null, new RestoreProcessNotificationEventArgs(NotificationType.Info, RestoreStep.RestoringDbFile, item.Reference));
					await RestoreFdbDbAsync(dbConn, backupConfiguration, fbkFile);
				}
				OperationNotifier.Invoke(null, new RestoreProcessNotificationEventArgs(NotificationType.Info, RestoreStep.RestoringUpFiles, item.Reference));
				// A recursive source whose first pattern is "*.*" replaces the whole target
				// folder. The old folder is deleted, or its parent is created, because
				// Directory.Move needs a destination that does not exist. An IOException falls
				// back to copying with overwrite.
				if (item.Recursive && item.Include.FirstOrDefault() == "*.*")
				{
					try
					{
						if (Directory.Exists(item.Path))
						{
							Directory.Delete(item.Path, recursive: true);
						}
						else
						{
							// TrimEnd makes GetDirectoryName of "C:\a\b\" give "C:\a", not
							// "C:\a\b".
							Directory.CreateDirectory(Path.GetDirectoryName(item.Path.TrimEnd('\\', '/')));
						}
						Directory.Move(srcFolder, item.Path);
					}
					catch (IOException ex)
					{
						log.Warn($"Failed to move directory {srcFolder} to {item.Path}. Copying instead.", ex);
						await FileTools.CopyDirectoryAsync(srcFolder, item.Path, overwrite: true);
					}
					continue;
				}
				// Other sources are moved file by file, keeping relative paths and replacing
				// existing files. Files in the target that are absent from the backup stay.
				foreach (string srcFile in Directory.GetFiles(srcFolder, "*.*", SearchOption.AllDirectories))
				{
					string dstPath = Path.Combine(item.Path, Path.GetRelativePath(srcFolder, srcFile));
					try
					{
						if (System.IO.File.Exists(dstPath))
						{
							System.IO.File.Delete(dstPath);
						}
						else
						{
							Directory.CreateDirectory(Path.GetDirectoryName(dstPath));
						}
						System.IO.File.Move(srcFile, dstPath);
					}
					catch (IOException exc)
					{
						log.Warn($"Failed to move file {srcFile} to {dstPath}. Copying instead.", exc);
						// If the move fails with an IOException, the file is copied instead,
						// overwriting the destination.
						System.IO.File.Copy(srcFile, dstPath, overwrite: true);
					}
				}
			}
		}
	}
}
