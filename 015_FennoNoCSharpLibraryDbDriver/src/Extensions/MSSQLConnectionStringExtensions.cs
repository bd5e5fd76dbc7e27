/*
 * Converts between SQL Server connection strings and DbConfiguration in both directions through
 * SqlConnectionStringBuilder. It also offers small helpers to change, clear or read the catalog
 * and to split scripts on batch separators. Parsing looks up each setting under a list of accepted
 * key names and splits a combined server and port value. Building either passes a stored
 * connection string back through the builder or assembles one from the fields, writing the port in
 * the 'address, port' form the parser accepts.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using FennoNo.CSharp.Library.DbDriver.Providers;

namespace FennoNo.CSharp.Library.DbDriver.Extensions
{
    public static class MSSQLConnectionStringExtensions
    {
        #region Keys

        /// <summary>
        /// Accepted key names for each setting; FromConnectionString tries them in the order
        /// listed.
        /// </summary>
        public const string ServerKey = "Data Source";
        public const string ServerKey_Synonym1 = "Addr";
        public const string ServerKey_Synonym2 = "Address";
        public const string ServerKey_Synonym3 = "Network Address";
        public const string DbKey = "Initial Catalog";
        public const string DbKey_Synonym1 = "Database";

        public const string User = "User ID";
        public const string User_Synonym1 = "UID";

        public const string Password = "Password";
        public const string Password_Synonym1 = "PWD";

        public const string IntegratedSecurity = "Integrated Security";
        public const string IntegratedSecurity_Synonym1 = "Trusted_Connection";
        public const string Encrypt = "Encrypt";
        #endregion

        #region From Connection string to DbConfiguration

        /// <summary>
        /// Converts ConnectionString to DbConfiguration;
        /// the ConnectionString is preserved in the DbConfiguration;
        /// thus, the returned object contains all the values as was given in the provided ConnectionString.
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public static DbConfiguration FromConnectionString(this string connectionString)
        {
            // The builder throws ArgumentException for keywords it does not know, before any field
            // is read.
            var csb = new SqlConnectionStringBuilder(connectionString);

            var dbConfig = new DbConfiguration();

            // Each setting is copied only when it is found with the expected type, strings here
            // and bools for the two flags below, so unset fields keep their DbConfiguration
            // defaults.
            if (csb.TryGetOneOf(new[] { Password, Password_Synonym1 }, out var objPassword)
                && objPassword is string pass)
            {
                dbConfig.Password = pass;
            }

            if (csb.TryGetOneOf(new[] { User, User_Synonym1 }, out var objUsername)
                && objUsername is string user)
            {
                dbConfig.Username = user;
            }

            if (csb.TryGetOneOf(new[] { ServerKey, ServerKey_Synonym1, ServerKey_Synonym2 }, out var objServer)
                && objServer is string server)
            {
                // Example: 'db01,1433' or 'db01, 1433' gives Address db01 and Port 1433; a value
                // without a numeric second part is stored whole as Address.
                if (server.TrySplitAddressPort(out string address, out int port))
                {
                    dbConfig.Address = address;
                    dbConfig.Port = port;
                }
                else
                {
                    dbConfig.Address = server;
                }
            }

            if (csb.TryGetOneOf(new[] { DbKey, DbKey_Synonym1 }, out var objDbName)
                && objDbName is string dbName)
            {
                dbConfig.DbName = dbName;
            }

            if (csb.TryGetOneOf(new[] { IntegratedSecurity, IntegratedSecurity_Synonym1 }, out var objIntegratedSecurity)
                && objIntegratedSecurity is bool integratedSecurity)
            {
                dbConfig.IntegratedSecurity = integratedSecurity;
            }

            if (csb.TryGetOneOf(new[] { Encrypt }, out var objEncrypt)
                && objEncrypt is bool encr)
            {
                dbConfig.EncryptedConnection = encr;
            }

            // ToConnectionString returns this stored string in preference to the fields set above.
            dbConfig.ConnectionString = connectionString; //keep the original connection string

            return dbConfig;
        }

        private static bool TryGetOneOf(this SqlConnectionStringBuilder builder, IEnumerable<string> synonyms, out object value)
        {
            value = null;

            foreach (var key in synonyms)
            {
                // The first name that yields a value wins; value starts as null, so a miss on
                // every name still reports null.
                if (builder.TryGetValue(key, out value))
                {
                    return true;
                }
            }

            return false;
        }

        private static bool TrySplitAddressPort(this string dataSource, out string address, out int port)
        {
            address = dataSource;
            port = 0;

            // Comma and colon both count as separators and empty pieces are dropped, so 'db01,'
            // gives one piece and no port.
            var splitted = dataSource.Split(new[] { ',', ':' }, StringSplitOptions.RemoveEmptyEntries);

            if (splitted == null || splitted.Length < 2)
            {
                return false;
            }

            address = splitted[0];
            // Only the second piece is parsed, and int.TryParse accepts surrounding spaces; on
            // failure port is 0 and the caller ignores address.
            return int.TryParse(splitted[1], out port);
        }

        #endregion

        #region From DbConfiguration To ConnectionString

        /// <summary>
        /// Converts DbConfiguration to the ConnectionString.
        /// If the DbConfiguration contains pre-built ConnectionString, return it as is.
        /// Otherwise, create the ConnectionString from the individual details.
        /// <param name="cfg"></param>
        /// <returns></returns>
        public static string ToConnectionString(this DbConfiguration cfg)
        {
            // A stored string wins and the fields are ignored; the builder parses and re-emits it,
            // so it comes back in normalized form rather than character for character.
            var isSet = !string.IsNullOrEmpty(cfg.ConnectionString);

            var csb = isSet ? new SqlConnectionStringBuilder(cfg.ConnectionString) : new SqlConnectionStringBuilder();

            if (!isSet)
            {
                // Port 0 means no port. Address db01 with Port 1433 gives 'db01, 1433', which
                // FromConnectionString splits back into the same pair.
                csb.DataSource = cfg.Port == 0 ? cfg.Address : $"{cfg.Address}, {cfg.Port}";

                // Credentials are written only without integrated security.
                if (cfg.IntegratedSecurity)
                {
                    csb.IntegratedSecurity = true;
                }
                else
                {
                    csb.UserID = cfg.Username;
                    csb.Password = cfg.Password;
                }

                csb.InitialCatalog = cfg.DbName;
                csb.Encrypt = cfg.EncryptedConnection;
                csb.TrustServerCertificate = cfg.TrustServerCertificate;
            }
            
            return csb.ConnectionString;
        }

        #endregion

        #region Misc functions for a single ConnectionString

        /// <summary>
        /// The callback receives the current catalog and returns the new one, for example name
        /// =&gt; name + "Log".
        /// </summary>
        public static string ChangeDatabase(this string connectionString, Func<string, string> newDatabaseName)
        {
            var csb = new SqlConnectionStringBuilder(connectionString);
            csb.InitialCatalog = newDatabaseName(csb.InitialCatalog);
            return csb.ConnectionString;
        }

        public static string RemoveDatabase(this string connectionString)
        {
            var csb = new SqlConnectionStringBuilder(connectionString);
            // Clearing the catalog leaves a string that no longer names a database.
            csb.InitialCatalog = string.Empty;

            return csb.ConnectionString;
        }

        public static string GetDatabase(this string connectionString)
        {
            var csb = new SqlConnectionStringBuilder(connectionString);
            return csb.InitialCatalog;
        }

        public static string[] SplitToSubQueries(this string query)
        {
            // The appended newline lets a final GO line match '\nGO\n'. Separators, COMMIT; among
            // them, are removed from the output and empty pieces are dropped. Example: 'A\nGO\nB'
            // yields 'A' and 'B\n'.
            return (query + "\n").Split(_queriesDelimiters, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// GO is matched only in upper case and only next to the line breaks shown.
        /// </summary>
        private static readonly string[] _queriesDelimiters = new string[] { "\nGO\n", "GO\n\n", "GO\r\n", "\r\nCOMMIT;", "\r\nGO\r\n" };

        #endregion
    }
}
