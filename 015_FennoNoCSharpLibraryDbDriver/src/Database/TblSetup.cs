/*
 * The database version as the version queries return it.
 */
namespace FennoNo.CSharp.Library.DbDriver.Database
{
    public class TblSetup
    {
        public string DB_VERSION { get; set; }
    }
}
