/*
 * metadata.backup, the description of the database a back-up archive holds: server, database,
 * version, driver and OEM (-1 when unknown).
 */
using FennoNo.CSharp.Library.DbDriver.Database;

namespace FennoNo.EasyConfigLogic.EasyConfigAPI.CoreControllers
{
    public class MetadaDataBackup
    {
        public string Server { get; set; }
        public string DbName { get; set; }
        public string Version { get; set; }
        public FennonoDatabaseConnection.DbDriverTypes DbDriver { get; set; }
        public int OemId { get; set; } = -1;
    }
}
