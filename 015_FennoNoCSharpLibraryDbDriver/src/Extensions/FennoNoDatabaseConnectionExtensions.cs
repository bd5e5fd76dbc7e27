/*
 * Derives the log database connection from a clone: a main database named Shop becomes ShopLog and
 * is marked non-main, while any other connection comes back as an unchanged clone.
 */
using FennoNo.CSharp.Library.DbDriver.Database;

namespace FennoNo.CSharp.Library.DbDriver.Extensions
{
    public static class FennoNoDatabaseConnectionExtensions
    {
        public static FennonoDatabaseConnection ToLogDb(this FennonoDatabaseConnection conn)
        {
            var dbConn = (FennonoDatabaseConnection)conn.Clone();

            if (conn.IsMainDatabase)
            {
                dbConn.DbName += "Log";
                dbConn.IsMainDatabase = false;
            }

            return dbConn;
        }
    }
}
