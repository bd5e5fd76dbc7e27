/*
 * Connection settings of one FennoNo database (main or log) with the driver that serves it.
 */
using FennoNo.CSharp.Library.DbDriver.Providers;

namespace FennoNo.CSharp.Library.DbDriver.Database
{
    public class FennonoDatabaseConnection : DbConfiguration
    {
        /// <summary>
        /// FB and MSSQL are the names the upgrade console takes; the others are the names its other callers use.
        /// </summary>
        public enum DbDriverTypes
        {
            FB = 0,
            MSSQL = 1,
            /// <summary>
            /// The aliases share the value of FB or MSSQL, so Enum.Parse accepts any of these
            /// names, while turning a value back into a name could give any alias; DbDriverString
            /// therefore uses nameof.
            /// </summary>
            Firebird = FB,
            FbDriverT = FB,
            MsSql = MSSQL,
            MSSql = MSSQL,
            MsSqlServer = MSSQL,
            MssqlDriverT = MSSQL
        }

        public enum DbSetupTypes
        {
            SetupTypeInstallUnattended = 0,
            SetupTypeUseExisting = 1,
            /// <summary>
            /// Equals SetupTypeInstallUnattended (0), so the name Firebird selects the unattended
            /// install.
            /// </summary>
            Firebird = SetupTypeInstallUnattended
        }

        public DbDriverTypes DbDriver { get; set; }

        public string DbDriverString
        {
            // Reads back only FB or MSSQL: setting MsSqlServer reads as MSSQL, and any value other
            // than MSSQL reads as FB.
            get => DbDriver == DbDriverTypes.MSSQL ? nameof(DbDriverTypes.MSSQL) : nameof(DbDriverTypes.FB);
            // Parsing ignores case, so mssqldrivert gives MSSQL; an unknown name throws
            // ArgumentException, and a numeric string is accepted as that value.
            set => DbDriver = (DbDriverTypes)Enum.Parse(typeof(DbDriverTypes), value, true);
        }

        public DbSetupTypes DbSetupType { get; set; }
        public bool IsMainDatabase { get; set; }
        public string Uid { get; set; }
        public string OdbcDriver { get; set; }
        public int ReleaseYear { get; set; }

        public override object Clone()
        {
            // CopyTo fills the new object with both the base fields and the fields below.
            var result = new FennonoDatabaseConnection();
            CopyTo(result);
            return result;
        }

        protected override void CopyTo(DbConfiguration cfg)
        {
            base.CopyTo(cfg);
            // A target that is only a DbConfiguration receives just the base fields.
            if (cfg is FennonoDatabaseConnection conn)
            {
                conn.DbDriver = DbDriver;
                conn.DbSetupType = DbSetupType;
                conn.IsMainDatabase = IsMainDatabase;
                conn.Uid = Uid;
                conn.OdbcDriver = OdbcDriver;
                conn.ReleaseYear = ReleaseYear;
            }
        }
    }
}
