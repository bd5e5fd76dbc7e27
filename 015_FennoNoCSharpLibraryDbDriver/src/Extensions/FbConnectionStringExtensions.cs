/*
 * Builds Firebird connection strings from a DbConfiguration by filling an
 * FbConnectionStringBuilder with its address, port, user name and password and returning the
 * serialized string.
 */
using FirebirdSql.Data.FirebirdClient;
using FennoNo.CSharp.Library.DbDriver.Providers;

namespace FennoNo.CSharp.Library.DbDriver.Extensions
{
    public static class FbConnectionStringExtensions
    {
        public static string ToFbConnectionString(this DbConfiguration dbConfiguration)
        {
            var fbConnection = new FbConnectionStringBuilder
            {
                DataSource = dbConfiguration.Address,
                Port = dbConfiguration.Port,
                Database = dbConfiguration.DbName,
                UserID = dbConfiguration.Username,
                Password = dbConfiguration.Password
            };
            return fbConnection.ConnectionString;
        }

        /// <summary>
        /// Same as the overload above except that the database is taken from dbFilePath instead of
        /// DbName, so one configuration can target another database file on the same server.
        /// </summary>
        public static string ToFbConnectionString(this DbConfiguration dbConfiguration, string dbFilePath)
        {
            var fbConnection = new FbConnectionStringBuilder
            {
                DataSource = dbConfiguration.Address,
                Port = dbConfiguration.Port,
                Database = dbFilePath,
                UserID = dbConfiguration.Username,
                Password = dbConfiguration.Password
            };
            return fbConnection.ConnectionString;
        }
    }
}
