/*
 * Immutable request naming which backup to run and, for data backups, the MS SQL backup folder
 * path.
 */
using CommonUiLibrary.Tools;
using System;

namespace CommonUiLibrary.Database.Views.DatabaseBackupRestore
{
  public class DatabaseBackupMessage
  {
    public DatabaseBackupMessage(BackupAction action, string msSqlBackupDatabasePath)
    {
      Action = action;
      MsSqlBackupDatabasePath = msSqlBackupDatabasePath;
    }

    public BackupAction Action { get; }
    public string MsSqlBackupDatabasePath { get; }
  }
}
