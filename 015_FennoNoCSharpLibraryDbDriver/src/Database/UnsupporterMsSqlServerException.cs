/*
 * Thrown for SQL Server releases older than 2016 (major version below 13).
 */
namespace FennoNo.CSharp.Library.DbDriver.Database
{
    [Serializable]
    public class UnsupporterMsSqlServerException : Exception
    {
        public UnsupporterMsSqlServerException() : base("The SQL Server version is not supported.") { }
    }
}
