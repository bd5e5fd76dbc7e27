/*
 * The DBINFO table of an SQL Server database; rows are written as in FbDbInfoTable, only the T-SQL differs.
 */
using FennoNo.CSharp.Library.DbDriver.Providers;

namespace FennoNo.CSharp.Library.DbDriver.Database.DBInfoTable
{
    /// <summary>
    /// ExistAsync reports true when ExecuteQueryAsync returns a non-null result for a query that
    /// selects a row only if sys.tables lists a table named dbinfo.
    /// </summary>
    public class MssqlDbInfo : FbDbInfoTable
    {
        public MssqlDbInfo(IDatabaseProvider provider) : base(provider)
        {
        }

        public override async Task<bool> ExistAsync()
        {
            return await dbFunctionProvider.ExecuteQueryAsync<MssqlMetadaResult>(
                "select 1 as RESULT from sys.tables where name = 'dbinfo';", true) != null;
        }

        /// <summary>
        /// A version counts as run only when a DBINFO row for it has RESULT 0
        /// (StepProcessResult.Success); rows with RESULT 1 alone give false.
        /// </summary>
        public override async Task<bool> ScriptAlreadyRunAsync(string version)
        {
            return await dbFunctionProvider.ExecuteQueryAsync<MssqlMetadaResult>(
                "SELECT TOP 1 1 AS RESULT FROM DBINFO WHERE VERSION = @VERSION AND RESULT = 0", true,
                new Dictionary<string, object> { { "VERSION", version } }) != null;
        }

        /// <summary>
        /// ID is an identity column, so higher IDs are later inserts; GetLastScriptExecutedAsync
        /// depends on that through ORDER BY ID DESC.
        /// </summary>
        public override Task CreateTableAsync()
        {
            return dbFunctionProvider.ExecuteNonQueryAsync(
                "CREATE TABLE DBINFO (ID INT IDENTITY(1,1) PRIMARY KEY, VERSION NVARCHAR(50), NAME NVARCHAR(1024), " +
                "TRIGGEREDBY NVARCHAR(50), STARTTIME DATETIME, FINISHTIME DATETIME, RESULT INT, RESULTDETAIL NVARCHAR(4096))", true);
        }

        public override async Task<TblDbInfo> GetLastScriptExecutedAsync()
        {
            // Checked first so that a database without DBINFO yields null instead of querying a
            // missing table.
            if (!await ExistAsync())
                return null;

            // Rows with a null VERSION are skipped, so this returns the newest row that names a
            // version, whether it succeeded or failed.
            return await dbFunctionProvider.ExecuteQueryAsync<TblDbInfo>(
                "SELECT TOP 1 ID, VERSION, NAME, TRIGGEREDBY, STARTTIME, FINISHTIME, RESULT, RESULTDETAIL FROM DBINFO " +
                "WHERE VERSION IS NOT NULL ORDER BY ID DESC", true);
        }

        public override Task MigrateDataStoreAsync()
        {
            // Copies a DATASTORE row whose NAME starts with system.dbVersion into DBINFO as a
            // success triggered by DataStore; STARTTIME and RESULTDETAIL stay null, and with no
            // matching row nothing is inserted.
            return dbFunctionProvider.ExecuteNonQueryAsync(
                "INSERT INTO DBINFO (VERSION, NAME, TRIGGEREDBY, FINISHTIME, RESULT) " +
                "SELECT TOP 1 CAST(DATA AS NVARCHAR(50)), NAME, 'DataStore', GETDATE(), 0 FROM DATASTORE " +
                "WHERE NAME LIKE 'system.dbVersion%'", true);
        }
    }
}
