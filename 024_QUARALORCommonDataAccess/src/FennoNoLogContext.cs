/*
 * Writes log rows to a database table through an Entity Framework context, and logs that context's
 * connection string once per process through log4net with password entries removed. Each static
 * helper opens a new context on the configured connection, passes the text through a UTF-16 to
 * UTF-8 conversion, adds one TBLLOGRECORDS row and saves. Failures are swallowed, or sent to
 * log4net at debug level. The static once flag is set only after the connection line has been
 * logged, so later contexts skip it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Common;
using System.Data.Entity;
using System.Text;
using System.Text.RegularExpressions;
using log4net;

namespace QUARALOR.Common.DataAccess
{
    public class FennoNoLogContext : DbContext
    {
        /// <summary>
        ///     LOG instance
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(FennoNoLogContext));

        /// <summary>
        ///     For writing once to log
        /// </summary>
        private static int once = 0;

        /// <summary>
        /// The base context uses the given string, but the logged connection string always comes
        /// from the configured connection, not from this argument.
        /// </summary>
        public FennoNoLogContext(string connection)
            : base(connection)
        {
            var dbConnection = Privovio.Base.Configuration.Configuration.GetFennoNoLogConnection();
            WriteOnce(dbConnection);
        }

        /// <summary>
        ///     Writing once to the log the Database Connection
        /// </summary>
        /// <param name="dbConnection">Database Connection</param>
        private void WriteOnce(DbConnection dbConnection)
        {
            try
            {
                // A null connection leaves the flag at 0, so a later context can still log.
                if (dbConnection != null && once == 0)
                {
                    // Removes every Password or Pwd entry with its trailing semicolon,
                    // case-insensitively; for example "Server=s;Pwd=x;Database=d" becomes
                    // "Server=s;Database=d".
                    var pattern = "(Password|Pwd)\\s*=[^;]*;?";
                    log.Info("OnStart: Db Connection to FennoNo is " + Regex.Replace(dbConnection.ConnectionString, pattern, "", RegexOptions.IgnoreCase));
                    once = 1;
                }
            }
            catch (Exception)
            {
                // Cannot do anything here.
            }
        }

        /// <summary>
        ///     c-tor
        /// </summary>
        /// <param name="connection">DB connection</param>
        public FennoNoLogContext(DbConnection connection)
            : base(connection, true)
        {
            // Passing true makes the context own the connection, so disposing the context also
            // disposes the connection it was given.
            var dbConnection = Privovio.Base.Configuration.Configuration.GetFennoNoLogConnection();
            WriteOnce(dbConnection);
        }

        public DbSet<TBLLOGRECORDS> TBLLOGRECORDZ { get; set; }

        // pridano UTFEncode16to8 kvuli zapisu do databaze, textu obsahujiciho cesky znaky
        public static void WriteToLog(int recordtype, int subsystem_id, string context, string text, string src_file)
        {

            try
            {
                text = UTFEncode16to8( text );

                // The configured connection goes to the owning constructor, so the using block
                // disposes both the context and that connection after the single save.
                using (var db = new FennoNoLogContext(Privovio.Base.Configuration.Configuration.GetFennoNoLogConnection()))
                {
                    // The id of 1 is not what gets stored, because ID is an identity column and
                    // the database assigns it on insert.
                    var log = new TBLLOGRECORDS(1, recordtype, subsystem_id, context, text, src_file);

                    db.TBLLOGRECORDZ.Add(log);
                    db.SaveChanges();
                }
            }
            catch (Exception)
            {
                // Cannot do anything here.
            }
        }

        /// <summary>
        ///     Writes the given log information even when VerboseLogging is off
        /// </summary>
        /// <param name="context">The SQL context</param>
        /// <param name="text">The message</param>
        /// <param name="src_file">The source file this code was called from</param>
        public static void WriteToLog_PM(string context, string text, string src_file)
        {
            try
            {
                text = UTFEncode16to8( text );

                using (var db = new FennoNoLogContext(Privovio.Base.Configuration.Configuration.GetFennoNoLogConnection()))
                {
                    // Record type and subsystem are fixed here, unlike WriteToLog, which takes
                    // them from the caller.
                    var log = new TBLLOGRECORDS(1, 0, 28, context, text, src_file);

                    db.TBLLOGRECORDZ.Add(log);
                    db.SaveChanges();
                }
            }
            catch (Exception e)
            {
                log.Debug("FennoNoLogContext WriteToLog_PM : ", e);
            }
        }

        /// <summary>
        ///     Write information to the database when VerboseLogging is ON
        /// </summary>
        /// <param name="context">The SQL context</param>
        /// <param name="text">The message</param>
        /// <param name="src_file">The source file this code was called from</param>
        public static void WriteToLog_PM_Verbose(string context, string text, string src_file)
        {
            try
            {
                text = UTFEncode16to8( text );

                // The conversion has already run, but no context is opened and nothing is written
                // while VerboseLogging is off.
                if (!Privovio.Base.Configuration.Configuration.VerboseLogging)
                {
                    return;
                }

                using (var db = new FennoNoLogContext(Privovio.Base.Configuration.Configuration.GetFennoNoLogConnection()))
                {
                    var log = new TBLLOGRECORDS(1, 0, 28, context, text, src_file);

                    db.TBLLOGRECORDZ.Add(log);
                    db.SaveChanges();
                }
            }
            catch (Exception e)
            {
                log.Debug("FennoNoLogContext WriteToLog_PM_Verbose : ", e);
            }
        }

        /// <summary>
        /// Encodes the string as UTF-16 bytes, converts those bytes to UTF-8 and decodes them back
        /// into a string, which the callers then store.
        /// </summary>
        private static string UTFEncode16to8(string xString)
        {
            Encoding utf8 = System.Text.Encoding.UTF8;

            Encoding unicode = System.Text.Encoding.Unicode;
            // A null string makes GetBytes throw ArgumentNullException, and the caller's catch
            // then drops the message.
            byte[] unicodeBytes = unicode.GetBytes(xString);

            byte[] utf8bytes = System.Text.Encoding.Convert(unicode, utf8, unicodeBytes);

            return utf8.GetString(utf8bytes);
        }
    }

    public class TBLLOGRECORDS
    {
        /// <summary>
        /// Marks ID as database-generated, so Entity Framework sends no value for it on insert and
        /// reads back the generated key after SaveChanges.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key]
        public int ID { get; set; }

        public int RECORD_TYPE { get; set; }

        public DateTime CREATION_DATE { get; set; }

        public int SUBSYSTEM_ID { get; set; }

        public string CONTEXT { get; set; }

        public string TEXT { get; set; }

        public string SRC_FILE { get; set; }

        public int SRC_LINE { get; set; }

        public string DATA { get; set; }

        public int DATATYPE { get; set; }

        /// <summary>
        /// SRC_LINE, DATA and DATATYPE are not set, so they stay 0, null and 0 when the row is
        /// saved.
        /// </summary>
        public TBLLOGRECORDS(int id, int record_type, int subsystem_id, string context, string text, string src_file)
        {

            ID = id;
            // Uses the machine's local time at construction, not the time the row is saved.
            CREATION_DATE = DateTime.Now;
            RECORD_TYPE = record_type;
            SUBSYSTEM_ID = subsystem_id;
            CONTEXT = context;
            TEXT = text;
            SRC_FILE = src_file;

        }
    }
}
