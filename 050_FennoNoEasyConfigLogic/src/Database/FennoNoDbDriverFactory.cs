/*
 * Creates the database driver that matches a connection's driver type, and exposes the connection
 * flag stored by the library factory, raising an event whenever the flag is assigned.
 */
using FennoNo.CSharp.Library.DbDriver.Database;
using FennoNo.CSharp.Library.DbDriver.Exceptions;
using FennoNo.CSharp.Library.DbDriver.Providers;
using Exception = System.Exception;

namespace FennoNo.EasyConfigLogic.Database;

public static class FennoNoDbDriverFactory
{
  public static bool ConnectionEstablished
  {
    get => DriverFennoNoDbDriverFactory.ConnectionEstablished;
    set
    {
      DriverFennoNoDbDriverFactory.ConnectionEstablished = value;
      // Fires on every assignment, even when the value is unchanged; the sender is null and the
      // argument is the value read back after storing.
      OnConnectionEstablishedChange?.Invoke(null, ConnectionEstablished);
    }
  }

  public static event EventHandler<bool> OnConnectionEstablishedChange;

  public static IFennoNoDbManagement Get(FennonoDatabaseConnection dbConn)
  {
    switch (dbConn.DbDriver)
    {
      case FennonoDatabaseConnection.DbDriverTypes.Firebird:
        return new FirebirdFennoNoDbDriver(new FirebirdProvider(dbConn), dbConn.IsMainDatabase, Constants.IsMaster);

      case FennonoDatabaseConnection.DbDriverTypes.MsSql:
        return new MsSqlFennoNoDbDriver(new MsSqlProvider(dbConn), dbConn.IsMainDatabase, Constants.IsMaster);

      default:
        throw new FennonoDatabaseException(FennonoDatabaseException.ErrorType.UnknownDatabaseDriver);
    }
  }
}
