/*
 * Whether the last connection check of a driver reached its database.
 */
namespace FennoNo.CSharp.Library.DbDriver.Database
{
    public static class DriverFennoNoDbDriverFactory
    {
        public static bool ConnectionEstablished { get; set; }
    }
}
