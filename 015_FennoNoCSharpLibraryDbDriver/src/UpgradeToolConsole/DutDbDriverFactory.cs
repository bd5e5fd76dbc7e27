/*
 * Picks the database driver that matches the connection's DbDriver and wraps a provider built from
 * the same connection. Any other driver value ends in a FennonoDatabaseException.
 */
using FennoNo.CSharp.Library.DbDriver.Database;
using FennoNo.CSharp.Library.DbDriver.Exceptions;
using FennoNo.CSharp.Library.DbDriver.Providers;
namespace UpgradeToolConsole;

public static class DutDbDriverFactory
{
    public static IFennoNoDbDriver Get(FennonoDatabaseConnection dbConn, bool isMaster, UpgradeSourcePath sourcePath)
    {
        switch (dbConn.DbDriver)
        {
            case FennonoDatabaseConnection.DbDriverTypes.FB:
                // IsMainDatabase comes from the connection itself, while isMaster and sourcePath
                // are passed in by the caller.
                return new FirebirdFennoNoDbDriver(new FirebirdProvider(dbConn), dbConn.IsMainDatabase, isMaster, sourcePath);

            case FennonoDatabaseConnection.DbDriverTypes.MSSQL:
                return new MsSqlFennoNoDbDriver(new MsSqlProvider(dbConn), dbConn.IsMainDatabase, isMaster, sourcePath, null);
            default:
                break;
        }

        throw new FennonoDatabaseException(FennonoDatabaseException.ErrorType.DbDriverNotDefined);
    }
}
