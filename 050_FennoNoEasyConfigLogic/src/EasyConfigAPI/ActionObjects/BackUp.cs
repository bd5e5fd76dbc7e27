/*
 * The back-up configuration the product API hands out for one database: what to put in the
 * archive (Source), where and how to write it (Destination), the gbak program and the archive
 * password.
 */
using FennoNo.EasyConfigLogic.EasyConfigAPI.ActionObjects.Interface;
using Newtonsoft.Json;

namespace FennoNo.EasyConfigLogic.EasyConfigAPI.ActionObjects
{
    public class BackUp : IActionObject
    {
        [JsonIgnore]
        public string ActionName => "backup";

        public string dbName { get; set; }

        public Destination Destination { get; set; }

        public Source Source { get; set; }

        public string Gbakpath { get; set; }

        public string BackupPassword { get; set; }
    }

    public class Destination
    {
        /// <summary>Archive path, relative to the data folder.</summary>
        public string Filename { get; set; }

        public string MssqlBackupFolder { get; set; }

        public Ionic.Zlib.CompressionLevel CompressionLevel { get; set; } = Ionic.Zlib.CompressionLevel.Default;
    }
}
